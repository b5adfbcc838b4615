/*
 * Wires a margin-trading module into the host application. AddService builds the dashboard page
 * views, registers them with AppLayoutManager under captions, subscribes to the cross-DLL message
 * bus and then builds the module menu. After that, control arrives either from a menu click,
 * through the MenuBtnClick delegates set in InitSecurityMenu and InitModuleMenuItmForDeepCheck, or
 * from a CrossDllMessage routed by Instance_evtHandleCrsDllMessage, and both routes end in the
 * same MenuCommand_* helpers. Those helpers open a registered page by group and caption, post a
 * NtfyDepositeFormMsg back onto the bus, or show a window cached in a field, rebuilding it when
 * the field is null or the window was disposed.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Credit.conditional;
using Jallazo.Credit.DeepOrder;
using Jallazo.Credit.BelsaRio;
using Jallazo.Credit.SmartMovePosition;
using Jallazo.Credit.yumaidan;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.Framework.LoginV2;

namespace Jallazo.Credit
{
	/// <summary>
	/// Module controller whose state is the set of cached views and windows below; AddService must
	/// run before any menu click or bus message, because both depend on the pages, the handler
	/// subscription and the menu registered there.
	/// </summary>
	public class CreditModuleController : Jallazo.ModuleController.AppModuleController
	{
		/// <summary>
		/// Main credit order window, shared by the ShowCreditForm, Hide/Close, ShowStockOrderForm
		/// and SetFocus2WeiTuoJiaGe messages and by MenuCommand_Security; CloseCreditForm sets it
		/// to null, so every user checks null or IsDisposed before use.
		/// </summary>
		XtraCreditOrderForm mCreditForm;

        /// <summary>
        /// Built in AddService and kept, because the TO_LZ_FORM message calls CreateBasketExternal
        /// on this same instance after opening its page.
        /// </summary>
        BasketTradeControl basketTradeView;

        DeepOrderBasketControl deepOrderView;

        DeepOrderQueryView deepOrderQueryView;

        ConditionalTradeViewV2 conditionalView;

        CombCondTradeViewV2 combCondTradeView;

        SkPosManForm skPosManForm;

		BelsaRioMainControl belsaRioMainView;

		/// <summary>
		/// Pending-order view, hosted either as a layout page or inside ymd_frm depending on the
		/// display mode read in MenuCommand_Ymd; Is_Show_Page tells which host it currently has.
		/// </summary>
		YMDVw vw_ymd;

        /// <summary>
        /// Standalone host window for vw_ymd in window mode; null while the view is shown as a
        /// page.
        /// </summary>
        XtraForm ymd_frm;

        /// <summary>
        /// Queue order window; the QueueOrderType only reaches the constructor, so it takes effect
        /// only when a new window is built.
        /// </summary>
        CreditQueueingOrderForm queueFrm;

        HLXOrderForm_V2 hlxFrm;

        /// <summary>
        /// 批量担保品划转窗口
        /// </summary>
        BatchCollateralForm batchColtTransferForm;

		/// <summary>
		/// Repay window shared by SMALL_ORDER_REQUEST, both focus messages, MenuCommand_Credit and
		/// MenuCommand_CreditGoto; each of them rebuilds it first when it is null or disposed.
		/// </summary>
		CreditTradeForm mCreditRZRQFrm;

        /// <summary>
        /// This and the following window fields cache one window per menu command, so a repeated
        /// command brings the existing window forward instead of opening a second one.
        /// </summary>
        CreditXinGuShenGouForm creditXGSGFrm;

        PGPZNewForm mstockPGPZ;

		DebtExtendForm creditDEXFrm;

		SXEDForm creditSXEDFrm;

		XtraMdfyPassForm creditMMFrm;

        SmartMovePositionFrm smartMovePosition;

        ConversionBondForm converBondFrm;

        BondPutbackForm bondPutbackForm;

        BelsaRioBackFrm GTfrm;

        // 添加模块服务   
        public override void AddService()
        {
			// Created up front so the first bus message already has a window to work with; the
			// null/IsDisposed checks elsewhere cover the case where the user has closed it since.
			mCreditForm = new XtraCreditOrderForm();

            basketTradeView = new BasketTradeControl(this.AppLayoutManager);
            deepOrderView = new DeepOrderBasketControl(this.AppLayoutManager);
            // The caption given to AddPageView is the key used later by OpenPage, so
            // MenuCommand_LanZi and MenuCommand_DeepCehck must pass the same strings.
            this.AppLayoutManager.AddPageView("篮子交易(两融)", basketTradeView);
            this.AppLayoutManager.AddPageView("母单下达(两融)", deepOrderView);
            deepOrderQueryView = new DeepOrderQueryView(this.AppLayoutManager);
            this.AppLayoutManager.AddPageView("综合查询", deepOrderQueryView);

            //添加在菜单策略交易模块中
            conditionalView = new ConditionalTradeViewV2(AppLayoutManager);
            AppLayoutManager.AddPageView("条件单(两融)", conditionalView);
            combCondTradeView = new CombCondTradeViewV2(AppLayoutManager);
            AppLayoutManager.AddPageView("组合条件单(两融)", combCondTradeView);
            // Built here but registered only after the grid page, under the caption that
            // MenuCommand_PosMan opens.
            skPosManForm = new SkPosManForm(this.AppLayoutManager);

            belsaRioMainView = new BelsaRioMainControl(this.AppLayoutManager);
            AppLayoutManager.AddPageView("网格交易(两融)", belsaRioMainView);
            AppLayoutManager.AddPageView("定时单(两融)", skPosManForm);

            // From here on every message sent through the singleton reaches
            // Instance_evtHandleCrsDllMessage, whatever its type; types without a case pass
            // through with no effect.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += new HandleCrossDllMessage(Instance_evtHandleCrsDllMessage);

            // Registered like the other pages, but MenuCommand_HuoLiuXing opens it only when a
            // mobile number is logged in.
            hlxFrm = new HLXOrderForm_V2(this.AppLayoutManager);
            this.AppLayoutManager.AddPageView("火流星(两融)", hlxFrm);

            // The menu items only store delegates, so the pages they open are looked up by caption
            // at click time, not now.
            InitSecurityMenu();
        }

        /// <summary>
        /// Dispatches first on mMessageType and, for ShowCreditForm and TO_ORDER_TYPE, again on
        /// showType; several cases cast msg to a derived message class, so the sender must send the
        /// subclass that matches the type.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            switch (msg.mMessageType)
            {
                case CrossDllMessageType.ShowCreditForm:
					{
						switch (msg.showType)
						{
							case CmdtShowType.Position:
							case CmdtShowType.Order:
							case CmdtShowType.Query:
							case CmdtShowType.Summary:
							case CmdtShowType.ReoissueOrder:
							case CmdtShowType.RepairOrder:
								// The form may have been closed by the user or by CloseCreditForm,
								// so it is rebuilt before use.
								if (mCreditForm == null || mCreditForm.IsDisposed)
								{
									mCreditForm = new XtraCreditOrderForm();									
								}
                                // ShowUp comes before page selection, so the page is switched on a
                                // visible window.
                                mCreditForm.ShowUp();
                                mCreditForm.SetUpstockShowPage(msg.showType);
                                if(msg.showType == CmdtShowType.Position)
                                {
									// Direct cast: if Data holds another type this throws
									// InvalidCastException, and a null Data reaches
									// PerformPositionRowDoubleClick as null.
									mCreditForm.PerformPositionRowDoubleClick((AppCreditPositionData)msg.Data);
                                }

                                // Order, reissue and repair requests all replay an order-row
                                // double click with the message's order data.
                                if (msg.showType == CmdtShowType.Order 
                                    || msg.showType == CmdtShowType.ReoissueOrder 
                                    || msg.showType == CmdtShowType.RepairOrder) 
                                {
                                    mCreditForm.PerformOrderRowDoubleClick((AppCreditOrderData)msg.Data);
                                }
                                break;
                            case CmdtShowType.Bond:
                                MenuCommand_Bond(); 
                                break;
							case CmdtShowType.ReturnBond:
								MenuCommand_BondPutback();
								break;
							case CmdtShowType.Subscribing:
                                MenuCommand_XinGu();
                                break;
                            case CmdtShowType.Allocation:
                                MenuCommand_PGPZ();
                                break;
                            case CmdtShowType.RODebt:	//创建展期相关
                            case CmdtShowType.RepairRODebt:
                            case CmdtShowType.RO_DEBT_TO_MONEY:
                                // Unlike the casts above, this is an is-check, so a null or
                                // mismatched Data gives a null debt and the repay window still
                                // opens on the requested page.
                                AppCreditCreditDebtData creditDebt = null;
                                if (msg.Data != null && msg.Data is AppCreditCreditDebtData) 
                                {
                                    creditDebt = (AppCreditCreditDebtData)msg.Data; 
                                }
                                MenuCommand_CreditGoto(msg.showType, creditDebt);
                                break;
							case CmdtShowType.BatchColtTransfer:
								MenuCommand_BatchColtTransfer();
								break;

                            default:
                                break;
                        }
                        break;
                    }
				case CrossDllMessageType.HideCreditForm:
					{
						// Hide keeps the instance for the next ShowCreditForm, while
						// CloseCreditForm below closes it and drops the reference, forcing a new
						// window next time.
						mCreditForm?.Hide();
						break;
					}
				case CrossDllMessageType.CloseCreditForm:
					{
						mCreditForm?.Close();
						mCreditForm = null;
						break;
					}
                case CrossDllMessageType.ShowStockOrderForm:
                    {
                        // Without a credit login, a modal LoginV2Form is shown and the handler
                        // returns, so this message does not open the order form even if the login
                        // succeeds; it has to be sent again.
                        if (!Global.CreditLogined())
                        {
                            LoginV2Form login = new LoginV2Form();
                            login.ShowDialog();
                            return;
                        }
                        // as-cast: a message of another class gives null here, and reading
                        // mMarketData inside the delegate would then throw.
                        var ntfyOrderFormMsg = msg as NtfyOrderFormMsg;
						if (mCreditForm == null || mCreditForm.IsDisposed)
						{
							mCreditForm = new XtraCreditOrderForm();
						}
						// Invoke runs the delegate on the thread that owns the main form and waits
						// for it to finish, so the window calls happen on the UI thread even when
						// the message arrives on another thread.
						this.AppLayoutManager.OwnerForm.Invoke(new EventHandler((a, b) =>
                        {
							mCreditForm.ShowUp();

							//填充界面所需要的各种数据

							if (ntfyOrderFormMsg.mMarketData != null)
							{
								mCreditForm.SetupStockInstrument(ntfyOrderFormMsg.mMarketData, ntfyOrderFormMsg.mBookPrice, ntfyOrderFormMsg.bookPriceDirTx);
							}
						}));
                        break;
                    }
                case CrossDllMessageType.SetFocus2WeiTuoJiaGe:
                    {
                        var ntfyOrderFormMsg = msg as NtfyOrderFormMsg;
						// Acts only when the order window exists and is showing the order layout;
						// it passes 0d and the literal "2" in the slots where ShowStockOrderForm
						// passes the message's mBookPrice and bookPriceDirTx.
						if (mCreditForm != null && mCreditForm.formDispType == FormDisplayType.OrderType && ntfyOrderFormMsg.mMarketData != null)
						{
							mCreditForm.SetupStockInstrument(ntfyOrderFormMsg.mMarketData, 0d, "2");
                        }
                        break;
                    }
                case CrossDllMessageType.ShowBDLJ:
                        var ntfyBDLJMsg = msg as NtfyStockBoDuanFormMsg;
                        ShowBoDuanLaoJinForm(ntfyBDLJMsg.mCreditPosition);
						break;
                case CrossDllMessageType.ShowStockXinGuShenGou:
					// A new window is built on each message and not stored, unlike
					// MenuCommand_XinGu, so repeated messages open separate windows.
					CreditXinGuShenGouForm creditXinGuShenGouForm = new CreditXinGuShenGouForm();
					creditXinGuShenGouForm.Show();
					break;                
                case CrossDllMessageType.RZQueryPos:					
                    MenuCommand_PosMan();
                    break;
				case CrossDllMessageType.SMALL_ORDER_REQUEST:
					{
						if (mCreditRZRQFrm == null || mCreditRZRQFrm.IsDisposed)
						{
							mCreditRZRQFrm = new CreditTradeForm();
						}
						// Direct cast: a message of another class throws InvalidCastException
						// before the window is shown.
						var ntfyOrderFormMsg = (NtfyOrderFormMsg)msg;

						mCreditRZRQFrm.Show();
						mCreditRZRQFrm.BringToFront();
						// The window is shown and raised first, then loaded with the security key
						// and direction carried by the message.
						mCreditRZRQFrm.UpdateCmdtCreditOrder(ntfyOrderFormMsg.secPrmKey, ntfyOrderFormMsg.directionType);
						break;
					}
				//小铊弹窗委托输入光标定位
				case CrossDllMessageType.FOCUS_CMDT_ORDER_INPUT:
					{
						// This case and the next run the same steps: make sure the repay window
						// exists, raise it and move the cursor with
						// SetFocusOnRepayMoneyOrSecurity.
						if (mCreditRZRQFrm == null || mCreditRZRQFrm.IsDisposed)
						{
							mCreditRZRQFrm = new CreditTradeForm();
						}
						mCreditRZRQFrm.Show();
						mCreditRZRQFrm.BringToFront();
						mCreditRZRQFrm.SetFocusOnRepayMoneyOrSecurity();
						break;
					}
				//小铊弹窗资金输入窗口光标定位
				case CrossDllMessageType.FOCUS_CMDT_MONEY_OR_ENTRUST_INPUT:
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
                case CrossDllMessageType.ShowAlgoTrdForm:
                    MenuCommand_SuanFa();
                    break;
                case CrossDllMessageType.TO_ORDER_TYPE:
                    // The inner switch picks the page from showType; TC_DEFINE_CONDITION_ORDER
                    // opens the same timed-order page that RZQueryPos opens.
                    switch (msg.showType)
                    {                        
                        case CmdtShowType.TC_CONDITION_ORDER:
                            MenuCommand_TiaoJianDan();
                            break;
                        case CmdtShowType.CombConditionOrder:
                            MenuCommand_CombCond();
                            break;                 
                        case CmdtShowType.TC_DEFINE_CONDITION_ORDER:
                            MenuCommand_PosMan();
                            break;
                        case CmdtShowType.GW:
                            MenuCommand_BelsaRio();
                            break;
                        case CmdtShowType.SmartMove:
                            MenuCommand_SmartMovePosition();
                            break;
                        default:
                            break;
                    }
                    break;
                //跳转两融交易界面
                case CrossDllMessageType.JUMP_TO_CREDIT_CMDT:
                    MenuCommand_Credit();
                    break;
                //跳转两融展期界面
                case CrossDllMessageType.JUMP_TO_DEBT_EXTEND:
                    MenuCommand_HYZQ();
                    break;
                //跳转两融授信额度变更
                case CrossDllMessageType.JUMP_TO_SXED_MODIFY:
                    MenuCommand_SXED();
                    break;
                //跳转两融篮子交易
                case CrossDllMessageType.JUMP_TO_LZ:
                    MenuCommand_LanZi();
                    break;

                //收到资产总览的请求
                case CrossDllMessageType.TO_ASSET_FORM:
                    // The asset-overview request is shared with other asset types, so only
                    // AppAssetType.Credit is acted on here.
                    if (msg.mAssetType == AppAssetType.Credit)
                        MenuCommand_Ymd();
                   break;

                //到篮子的消息
                case CrossDllMessageType.TO_LZ_FORM:
                    {
                        // The page is opened before CreateBasketExternal is called on the view
                        // built in AddService; the as-cast gives null for another message class,
                        // and reading CreditRecordData would then throw.
                        var form = msg as NtfyBasketTradeFormMsg;
                        MenuCommand_LanZi();
                        basketTradeView.CreateBasketExternal(form.CreditRecordData);
                        break;
                    }
                //父窗口发来的消息：够跳转到网格
                case CrossDllMessageType.TO_GW:
                         MenuCommand_BelsaRio();
        

                    break;

                //收到外部消息，打开担保品下期/划出
                case CrossDllMessageType.QUEUE_ORDER:

                    // If a queue window is already open, it is shown with the type it was built
                    // with, and queueType is not applied to it.
                    MenuCommand_QueueOrder(msg.queueType);
                 
                    break;
                //账户管理
                case CrossDllMessageType.ACCOUNT_MANAGE:
                    {
                        // Modal: the handler does not return until the account window closes.
                        var login = new AccountLoginForm(ApiLoginType.Credit);
                        login.ShowDialog();
                        break;
                    }

                //查询成交
                case CrossDllMessageType.TRADE_CJ:
                //钱袋子
                case CrossDllMessageType.QianDaiZi:
                //查询资金
                case CrossDllMessageType.QUERY_MONEY:
                //查询持仓
                case CrossDllMessageType.QUERY_AVALIBLE_EXPORT_CUNDAN:
                //弹出两融柜台菜单
                case CrossDllMessageType.CREDIT_SHOW_MENU:
                //跳转小铊查询持仓
                case CrossDllMessageType.JUMP_XT_QUERY_POS:                
                //持仓盈亏统计
                case CrossDllMessageType.SHOW_trade_window:
                    // These message types are recognised but take no action in this module.
                    break;
                    
                    //火流星
                case CrossDllMessageType.HUOLIUXING:

                    MenuCommand_HuoLiuXing();
                    break;
			}
        }

        /// <summary>
        /// 菜单点击个担保品划转
        /// </summary>
        void MenuCommand_BatchColtTransfer()
        {
            // A new presenter is built on each call; ShowDialog blocks until the dialog closes, so
            // the presenter is disposed only after the user is done with it.
            var presenter = new CreditTradePresenter(null);
            if (this.batchColtTransferForm == null || this.batchColtTransferForm.IsDisposed)
                this.batchColtTransferForm = new BatchCollateralForm(presenter, false);

            this.batchColtTransferForm.ShowDialog();
            presenter.Dispose();
            presenter = null;
        }

        /// <summary>
        /// 初始化菜单
        /// </summary>
        private void InitSecurityMenu()
        {
            //菜单项信息
            ModuleMenuItemData SecurityMenuItem = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "两融交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_Security
            };

			//菜单项信息
			ModuleMenuItemData XinGuShenGouMenuItem = new ModuleMenuItemData
			{
				MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

				MenuItemCaption = "还款还券",
				MenuItemBeginGroup = false,
				MenuItemVisibility = true,

				MenuBtnClick = MenuCommand_Credit
			};


			//菜单项信息
			ModuleMenuItemData XinGuShenGouMenuItem2 = new ModuleMenuItemData
			{
				MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

				MenuItemCaption = "新股申购",
				MenuItemBeginGroup = true,
				MenuItemVisibility = true,

				MenuBtnClick = MenuCommand_XinGu
			};

			// In this and the following items, MenuRootCaption places the item under the module
			// root, and MenuItemBeginGroup set to true starts a new group at that item.
			ModuleMenuItemData BoDuanLaoJinMenuItem = new ModuleMenuItemData
			{
				MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

				MenuItemCaption = "波段捞金",
				MenuItemBeginGroup = false,
				MenuItemVisibility = true,

				MenuBtnClick = MenuCommand_BoDuan
			};

			// Registered with MenuItemVisibility false, so the item is created but hidden; the
			// same page is still reachable through the HUOLIUXING message.
			ModuleMenuItemData HuoLiuXingMenuItem = new ModuleMenuItemData
			{
				MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

				MenuItemCaption = "火流星",
				MenuItemBeginGroup = false,
				MenuItemVisibility = false,

				MenuBtnClick = MenuCommand_HuoLiuXing
            };


            // An item with IsSecondLevelMenu true and no click handler acts as a submenu header;
            // children attach to it by repeating its caption, here "柜台间调拨", in
            // MenuSecondRootCaption.
            ModuleMenuItemData GTYZmenu = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "柜台间调拨",
                IsSecondLevelMenu = true ,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = null
            };

            ModuleMenuItemData GTYZ = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "柜台间调拨",

                MenuItemCaption = "柜台间资金调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_GTYinZheng
            };

            // Hidden item; its command opens the page "算法交易(两融)" under group "组合", which
            // AddService does not register.
            ModuleMenuItemData SuanFaJiaoYi = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "算法交易",
                MenuItemBeginGroup = true,
                MenuItemVisibility = false,

                MenuBtnClick = MenuCommand_SuanFa

            };

            // Caption "银证转账" but wired to MenuCommand_ZQYinZheng, which posts a Credit_Withdraw
            // request on the bus.
            ModuleMenuItemData ZiJinNeiZhuan = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "银证转账",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_ZQYinZheng

            };

            // Header for the "节点间调拨" submenu; ZiJinNeiZhuan2 and ChiCangNeiZhuan attach to it
            // through MenuSecondRootCaption.
            ModuleMenuItemData JDYZmenu = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                 MenuItemCaption = "节点间调拨",
                 IsSecondLevelMenu = true,
                
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = null

            };

            ModuleMenuItemData ZiJinNeiZhuan2 = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "节点间调拨",

                MenuItemCaption = "节点间资金调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_ZiJinNeiZhuan

            };

            ModuleMenuItemData ChiCangNeiZhuan = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "节点间调拨",

                MenuItemCaption = "节点间持仓调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_ChiCangNeiZhuan

            };

            ModuleMenuItemData HeYueZhanQi = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "合约展期",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_HYZQ

            };

            ModuleMenuItemData ZQConfig = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "授信额度变更",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_SXED
            };

			ModuleMenuItemData ZQGaiMiMa = new ModuleMenuItemData
			{
				MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

				MenuItemCaption = "修改密码",
				MenuItemBeginGroup = true,
				MenuItemVisibility = true,

				MenuBtnClick = MenuCommand_ZQGaiMiMa
			};


			ModuleMenuItemData LanZiJiaoYi = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "篮子交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_LanZi
            };

            ModuleMenuItemData TiaoJianDan = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "条件单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_TiaoJianDan
            };

            ModuleMenuItemData StockBondMenu = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "债券转股",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_Bond
            };

            ModuleMenuItemData StockPZMenu = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "配股配债",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_PGPZ
            };

			ModuleMenuItemData BondPutbackMenu = new ModuleMenuItemData
			{
				MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

				MenuItemCaption = "债券回售",
				MenuItemBeginGroup = false,
				MenuItemVisibility = true,

				MenuBtnClick = MenuCommand_BondPutback
			};

			// Header for the "策略交易" submenu, whose children are YMD and ce2 to ce6; of these, only
			// YMD and ce2 are visible.
			ModuleMenuItemData ce1 = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "策略交易",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null
            };

            ModuleMenuItemData ce2 = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",

                MenuItemCaption = "条件单",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_TiaoJianDan
            };

            ModuleMenuItemData ce3 = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",

                MenuItemCaption = "组合条件单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,

                MenuBtnClick = MenuCommand_CombCond
            };

            ModuleMenuItemData ce4 = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",

                MenuItemCaption = "自定义条件单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,

                MenuBtnClick = MenuCommand_VipConOrder
            };


            ModuleMenuItemData ce5 = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",

                MenuItemCaption = "网格交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,

                MenuBtnClick = MenuCommand_BelsaRio
            };



            // Visible entry to the pending-order view, whose page or window form is chosen at
            // click time by MenuCommand_Ymd.
            ModuleMenuItemData YMD = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",

                MenuItemCaption = "预埋单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_Ymd
            };


			ModuleMenuItemData ce6 = new ModuleMenuItemData
			{
				MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",

				MenuItemCaption = "定时单",
				MenuItemBeginGroup = false,
				MenuItemVisibility = false,

				MenuBtnClick = MenuCommand_PosMan
			};

            ModuleMenuItemData smartMovePositionMenu = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "智能调仓",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,

                MenuBtnClick = MenuCommand_SmartMovePosition
            };

			ModuleMenuItemData BatchColtTransferMenu = new ModuleMenuItemData
			{
				MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

				MenuItemCaption = "担保品划转",
				MenuItemBeginGroup = false,
				MenuItemVisibility = true,

				MenuBtnClick = MenuCommand_BatchColtTransfer
			};



            // The menu receives items in this list order, not in declaration order; for example
            // HeYueZhanQi, declared later, is third here, and TiaoJianDan is not in the list at
            // all.
            List<ModuleMenuItemData> menus = new List<ModuleMenuItemData> {SecurityMenuItem, XinGuShenGouMenuItem, HeYueZhanQi, ZQConfig, StockBondMenu, BondPutbackMenu,
                XinGuShenGouMenuItem2, StockPZMenu, GTYZmenu, GTYZ, ZiJinNeiZhuan, BatchColtTransferMenu, JDYZmenu, ZiJinNeiZhuan2,
                HuoLiuXingMenuItem, 
                smartMovePositionMenu,
                SuanFaJiaoYi, 
                LanZiJiaoYi, ce1, YMD, ce2, ce6, ce5, ce3, ce4 };

            this.AppLayoutManager.InitModuleMenuItm(menus);

            // Registered after the main list, so these items are passed to the menu after all of
            // the above.
            InitModuleMenuItmForDeepCheck();

        }

        private void InitModuleMenuItmForDeepCheck()
        { 
            // All three items here are registered hidden, one at a time through the single-item
            // InitModuleMenuItm call.
            ModuleMenuItemData DeepOrderMenuRoot = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",

                MenuItemCaption = "深度秩序",
                IsSecondLevelMenu=true ,
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                
                MenuBtnClick = null 
            };


            ModuleMenuItemData DeepOrderMenu = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "深度秩序",

                MenuItemCaption = "母单下达",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
 
                 MenuBtnClick = MenuCommand_DeepCehck
            };

            ModuleMenuItemData queryDeep = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "深度秩序",

                MenuItemCaption = "综合查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,

                MenuBtnClick = MenuCommand_DeepQuery
            };


            this.AppLayoutManager.InitModuleMenuItm(DeepOrderMenuRoot);

            this.AppLayoutManager.InitModuleMenuItm(DeepOrderMenu);

            this.AppLayoutManager.InitModuleMenuItm(queryDeep);
        }


        // 菜单: 证券交易
        private void MenuCommand_Security()
        {
			// Without a credit login the command returns silently, unlike ShowStockOrderForm,
			// which shows a login dialog.
			if (!Global.CreditLogined()) return;
			if (mCreditForm == null || mCreditForm.IsDisposed)
			{
				mCreditForm = new XtraCreditOrderForm();
			}

			mCreditForm.ShowUp();
		}

        //  弹出两融母单下达页面
        private void MenuCommand_DeepCehck()
        {
            if (!Global.CreditLogined()) return;
            this.AppLayoutManager.OpenPage("两融", "母单下达(两融)");
        }
        private void MenuCommand_DeepQuery()
        {
            // Sets the static DeepOrderQueryPageNav.PreferCreditTab to true before the page opens;
            // nothing in this class sets it back.
            DeepOrderQueryPageNav.PreferCreditTab = true;
            this.AppLayoutManager.OpenPage("两融", "综合查询");
        }

		private void MenuCommand_Credit()
		{
			if (mCreditRZRQFrm == null || mCreditRZRQFrm.IsDisposed)
			{
				mCreditRZRQFrm = new CreditTradeForm();
			}
			mCreditRZRQFrm.Show();
			mCreditRZRQFrm.BringToFront();
		}


		/// <summary>
		/// data is optional; it reaches SetUpstockShowPage after Show, and may be null, as the
		/// RODebt cases can pass.
		/// </summary>
		private void MenuCommand_CreditGoto(CmdtShowType showType,  AppCreditCreditDebtData data = null)
		{
			if (mCreditRZRQFrm == null || mCreditRZRQFrm.IsDisposed)
			{
				mCreditRZRQFrm = new CreditTradeForm();
			}
			mCreditRZRQFrm.Show();
			mCreditRZRQFrm.SetUpstockShowPage(showType, data);
			mCreditRZRQFrm.BringToFront();		
		}

		// 菜单: 新股申购
		private void MenuCommand_XinGu()
		{
			if (creditXGSGFrm == null || creditXGSGFrm.IsDisposed)
			{
				creditXGSGFrm = new CreditXinGuShenGouForm();
			}
			creditXGSGFrm.Show();
			creditXGSGFrm.BringToFront();
		}

		private void MenuCommand_BoDuan()
		{
			ShowBoDuanLaoJinForm();
		}

		private void MenuCommand_LiShi()
		{
		}

		// 菜单: 火流星
		private void MenuCommand_HuoLiuXing()
		{
			// The page needs a mobile login: with no LoginedMobileNo the user gets a message and a
			// modal MobileLoginForm, and the page is not opened in this call.
			if(!string.IsNullOrEmpty(Global.LoginedMobileNo))
			{
				AppLayoutManager.OpenPage("两融", "火流星(两融)");
			}
			else
			{
				MessageBox.Show("火流星必须登录手机号才能使用");

                var login = new MobileLoginForm();
				login.ShowDialog();
			}

		}

		private void MenuCommand_GTYinZheng()
		{
			// This command and the three below post a NtfyDepositeFormMsg of type
			// ShowDepositeForm_InCredit that differs only in mDepositeType; this class's handler
			// has no case for that type, so it shows nothing itself.
			NtfyDepositeFormMsg form = new NtfyDepositeFormMsg(CrossDllMessageType.ShowDepositeForm_InCredit);
			form.mDepositeType = DepositeType.Credit_Deposite;
			CrossDllMessageHandler.Instance.SendMessage(form);
		}

		private void MenuCommand_SuanFa()
		{
			
			AppLayoutManager.OpenPage("组合", "算法交易(两融)");

		}

		private void MenuCommand_ZQYinZheng()
		{
			NtfyDepositeFormMsg form = new NtfyDepositeFormMsg(CrossDllMessageType.ShowDepositeForm_InCredit);
			form.mDepositeType = DepositeType.Credit_Withdraw;
			CrossDllMessageHandler.Instance.SendMessage(form);
		}

		private void MenuCommand_ZiJinNeiZhuan()
		{
			NtfyDepositeFormMsg form = new NtfyDepositeFormMsg(CrossDllMessageType.ShowDepositeForm_InCredit);
			form.mDepositeType = DepositeType.Crt_AcrsTrustNode;
			CrossDllMessageHandler.Instance.SendMessage(form);

		}

		private void MenuCommand_ChiCangNeiZhuan()
		{
			NtfyDepositeFormMsg form = new NtfyDepositeFormMsg(CrossDllMessageType.ShowDepositeForm_InCredit);
			form.mDepositeType = DepositeType.NCG;
			CrossDllMessageHandler.Instance.SendMessage(form);


		}

		private void MenuCommand_PGPZ()
		{
			if (mstockPGPZ == null || mstockPGPZ.IsDisposed)
			{
				mstockPGPZ = new PGPZNewForm();
			}
			mstockPGPZ.Show();
			mstockPGPZ.BringToFront();
		}


        private void ShowBoDuanLaoJinForm(AppCreditPositionData pPosition = null)
        { 
        }

        /// <summary>
        /// 合约展期
        /// </summary>
        private void MenuCommand_HYZQ()
        {
			if (creditDEXFrm == null || creditDEXFrm.IsDisposed)
			{
				creditDEXFrm = new DebtExtendForm();
			}
			creditDEXFrm.Show();
			creditDEXFrm.BringToFront();
		}


		private void MenuCommand_SXED()
		{
			if (creditSXEDFrm == null || creditSXEDFrm.IsDisposed)
			{
				creditSXEDFrm = new SXEDForm();
			}
			creditSXEDFrm.Show();
			creditSXEDFrm.BringToFront();
		}

		private void MenuCommand_ZQGaiMiMa()
		{
			if (creditMMFrm == null || creditMMFrm.IsDisposed)
			{
				creditMMFrm = new XtraMdfyPassForm(AppAssetType.Credit);
			}

			// The window is raised before and after Show, so a window that was already open also
			// comes to the front.
			creditMMFrm.BringToFront();
			creditMMFrm.Show();
			creditMMFrm.BringToFront();
		}

		private void MenuCommand_LanZi()
		{
			AppLayoutManager.OpenPage("两融", "篮子交易(两融)");
		}

		private void MenuCommand_TiaoJianDan()
		{
			AppLayoutManager.OpenPage("两融", "条件单(两融)");
		}

        private void MenuCommand_CombCond()
		{
			AppLayoutManager.OpenPage("两融", "组合条件单(两融)");
		}


		private void MenuCommand_VipConOrder()
		{
			// Opens the window through the static VipConOrderForm.Open with the fixed argument
			// "2"; this class keeps no reference to it.
			VipConOrderForm.Open("2");
		}

		private void MenuCommand_PosMan()
		{
			AppLayoutManager.OpenPage("两融", "定时单(两融)");
		}

		private void MenuCommand_SmartMovePosition()
		{
            if (this.smartMovePosition == null || this.smartMovePosition.IsDisposed)
            {
                smartMovePosition = new SmartMovePositionFrm();
            }
            this.smartMovePosition.BringToFront();
            this.smartMovePosition.Show();
            // Show alone does not restore a minimized window, so the state is set back to Normal
            // here.
            if (this.smartMovePosition.WindowState == FormWindowState.Minimized)
            {
                this.smartMovePosition.WindowState = FormWindowState.Normal;
            }

        }

        /// <summary>
        /// 债券转股界面
        /// </summary>
        private void MenuCommand_Bond()
        {
            if (this.converBondFrm == null || this.converBondFrm.IsDisposed)
            {
                converBondFrm = new ConversionBondForm();
            }
            converBondFrm.Show();
            converBondFrm.BringToFront();
        }
		/// <summary>
		/// 债券回售界面
		/// </summary>
		private void MenuCommand_BondPutback()
		{
			if (this.bondPutbackForm == null || this.bondPutbackForm.IsDisposed)
			{
				bondPutbackForm = new BondPutbackForm();
			}
			bondPutbackForm.Show();
			bondPutbackForm.BringToFront();
		}

		private void MenuCommand_BelsaRio()
		{
            // Opens under group "策略交易", while the TO_GW message and the hidden ce5 item both come
            // through here.
            AppLayoutManager.OpenPage("策略交易", "网格交易(两融)");
        }

		/// <summary>
		/// 根据在系统设置中配置的模式 打开预埋单
		/// </summary>
        void MenuCommand_Ymd()
		{ 
            // as-cast: if PrivateSetting is not a GlobalSettingConfig, p is null and the next line
            // throws; a null TradeCommonSet_Credit counts as mode 0.
            var p = PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig;
            var c = p.TradeCommonSet_Credit;
			// Mode 0 hosts the view as a layout page, and any other Ymd_ShowMode value hosts it in
			// a standalone window.
			if ((c == null ? 0 : c.Ymd_ShowMode) == 0)
			{
				// Page mode reuses the page only when vw_ymd exists and is already a page; if it
				// is missing or living in a window, the window is closed and a fresh view is
				// registered and loaded.
				if (vw_ymd != null && vw_ymd.Is_Show_Page)
				{
					AppLayoutManager.OpenPage("策略交易", "预埋单(两融)");
				}
				else
				{
					if (ymd_frm != null)
					{
						ymd_frm.Close();
						ymd_frm = null;
					}
					vw_ymd = new YMDVw(AppLayoutManager);
					AppLayoutManager.AddPageView("预埋单(两融)", vw_ymd);
					AppLayoutManager.OpenPage("策略交易", "预埋单(两融)");
					// ReLoad(true) after OpenPage; the window branch calls ReLoad(false) from the
					// Shown event instead.
					vw_ymd.ReLoad(true);
				}
			}
			else
			{
				//转为窗口模式
				if (vw_ymd != null && !vw_ymd.Is_Show_Page)
				{
					if (ymd_frm != null && !ymd_frm.IsDisposed)
					{
						ymd_frm.BringToFront();
						return;
					}
				}
				AppLayoutManager.ClosePage("策略交易", "预埋单(两融)");
				ymd_frm = new XtraForm();

				// The window is built by hand: app styling first, then DPI scaling, a centered
				// start position and a fixed 1716 by 853 starting size.
				XtraGridHelper.InitAppFormGUI(ymd_frm);
				ymd_frm.Text = "预埋单(两融)";
			    ymd_frm.AutoScaleMode = AutoScaleMode.Dpi;
				ymd_frm.StartPosition = FormStartPosition.CenterScreen;
				ymd_frm.Size = new System.Drawing.Size(1716, 853);

				ymd_frm.FormBorderStyle = FormBorderStyle.Sizable;
				ymd_frm.ShowInTaskbar = true;
				ymd_frm.ShowIcon = false;
				vw_ymd = new YMDVw(AppLayoutManager);
				ymd_frm.Controls.Add(vw_ymd);
				vw_ymd.Dock = DockStyle.Fill;
				// Loading waits until the window is first shown, so the view already has its final
				// docked size.
				ymd_frm.Shown += (a, b) =>
				{
					vw_ymd.ReLoad(false);
				};
				// The delegate reads the field, not a local copy, so it closes whatever window
				// ymd_frm holds when the view asks to close, then clears the field so the next
				// call builds a new one.
				vw_ymd.OnNeedCloseThisPage += (a, b) =>
				{
					ymd_frm?.Close();
					ymd_frm = null;
				};
				ymd_frm.Show();
			}
		}

        /// <summary>
        /// 打开担保品下期的窗口
        /// </summary>
        void MenuCommand_QueueOrder(QueueOrderType type)
		{
			if (queueFrm == null || queueFrm.IsDisposed)
			{
                // Clearing the reference first means a failing constructor leaves the field null,
                // not pointing at a disposed window.
                queueFrm = null;
                queueFrm = new CreditQueueingOrderForm(type);
            }
            // Restores a minimized window before showing and raising it, since Show alone would
            // leave it minimized.
            queueFrm.WindowState = System.Windows.Forms.FormWindowState.Normal;
			queueFrm.Show();
			queueFrm.BringToFront();
		}



	}
}
