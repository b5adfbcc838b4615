/*
 * Plugs the asset module into the host layout. AddService first builds every page view, then
 * registers those views under captions, then registers a menu list whose click handlers open pages
 * by the same captions and reload them. It also subscribes to user logout and to cross-DLL
 * messages from other modules. Dialog-style forms for deposits, withdrawals, transfers and rate
 * queries are kept in fields and reused until they are disposed, then recreated on the next
 * request. All handlers reach the views created in CreateView, so AddService must have run before
 * any of them fires.
 */
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;

using Jallazo.Framework.Layout;
using Jallazo.ModuleController;
using Jallazo.MyAsset.controls;
using Jallazo.MyAsset.deposite;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;

namespace Jallazo.MyAsset
{
    public class MyAssetModuleController : AppModuleController
    {
        /// <summary>
        /// Main "我的资产" page. GotoMyAsset messages, its menu item and user logout all reload it.
        /// </summary>
        private XtraMyAssetView View;                                
        private XtraMoneyFlowView moneyFlowView;                     
        private XtraFinancingProView financingView;                  
        //主资产查询视图
        private ZCFXMainView zcfxMainView = null;
        /// <summary>
        /// Simulated asset-analysis page. MenuCommand_ZCFX opens it only for a logged-in stock user
        /// whose account is not a product account.
        /// </summary>
        private ZCFXMainViewNSight zcfxMainViewNSight = null;
        //资产查询综合查询-当日信息查询
        private CurrentDateInfoQryView currentDateInfoQryView;
        //资产查询综合查询-历史信息查询
        private HistoryDataQryView historyDataQryView;
        //资产查询综合查询-综合查询(历史报表)
        private LiShiNewView liShiNewView;
        //当事信息查询界面
        private DepositeForm stockDepFrm_GT = null;
        /// <summary>
        /// In the message handler the _YZ fields hold withdraw forms and the _GT fields hold
        /// deposit forms. FutureDepFrm_YZ is built for BondOrder messages, and optionDepFrm_YZ
        /// serves both option withdraw and option deposit.
        /// </summary>
        private DepositeForm stockDepFrm_YZ = null;
        private DepositeForm creditDepFrm_GT = null;
        private DepositeForm creditDepFrm_YZ = null;
        private DepositeForm optionDepFrm_YZ = null;
        private DepositeForm FutureDepFrm_YZ = null;

        /// <summary>
        /// One cross-node form per asset type, created for the STK or CRT AcrsTrustNode deposit
        /// types.
        /// </summary>
        private DepositeAcrsNode stkAcrsNodeForm = null; //stkPosTransForm (转托管)
        private DepositeAcrsNode crtAcrsNodeForm = null; //crtPosTransForm (转托管)
        /// <summary>
        /// One transfer-position form per asset type, created for the STK or CRT TransferPosition
        /// deposit types.
        /// </summary>
        private TransferPositionForm stkTransferPositionForm = null; //stkPosTransForm (转仓位)
        private TransferPositionForm crtTransferPositionForm = null; //crtPosTransForm (转仓位)
        /// <summary>
        /// Shared by both across-transfer message types. The deposit type is fixed when the form is
        /// constructed, so a later message of the other type reuses the existing form.
        /// </summary>
        private controls.DepositeAcrossForm depositeAcrossForm = null; //跨市转托管
         

        /// <summary>
        /// Rate query forms are reached only through the hidden 综合查询 submenu items. Like the other
        /// forms, each is reused until it is disposed.
        /// </summary>
        private QryInstMarginRateForm qryInstMarginRateForm = null;       //查询保证金率
        private QryInstCommissionRateForm qryInstCommissionRateForm = null;  //查询手续费


        /// <summary>
        /// CreateView must come first, because AddPageView registers the view instances it builds.
        /// Each caption given to AddPageView is the key that OpenPage("资产", caption) looks up
        /// later, so renaming one side without the other breaks navigation.
        /// </summary>
        public override void AddService()
        {
            CreateView();
            // This caption must stay in step with OpenPage in MenuCommand_AssetViewLoad's caller
            // path and in the GotoMyAsset case.
            AppLayoutManager.AddPageView("我的资产", View);
            AppLayoutManager.AddPageView("资产分析", zcfxMainView);
            AppLayoutManager.AddPageView("资产分析(仿真)", zcfxMainViewNSight);
            AppLayoutManager.AddPageView("当日信息查询", currentDateInfoQryView);
            AppLayoutManager.AddPageView("历史信息查询", historyDataQryView);
            AppLayoutManager.AddPageView("综合查询(资产)", liShiNewView);

            // On logout the handler reloads the views that show account data.
            AppLayoutManager.evtUserLogouted += AppLayoutManager_evtUserLogouted;

            // MenuBtnClick is the delegate the layout manager calls when the item is clicked, and
            // UserControlCaption names the page the item belongs to.
            ModuleMenuItemData mainMenu = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产", //默认模块左侧主菜单
                MenuSecondRootCaption = null,
                MenuItemCaption = @"我的资产",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_AssetViewLoad,
                UserControlCaption = "我的资产"
            };

            ModuleMenuItemData mainMenuMoneyFlow = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = null,
                MenuItemCaption = @"资金流水",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = OnFuncNotSupported,
                UserControlCaption = "资金流水"
            };
            ModuleMenuItemData mainMenuFinancingProd = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = null,
                MenuItemCaption = @"理财产品",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = OnFuncNotSupported,
                UserControlCaption = "理财产品"
            };

            //综合查询二级菜单
            ModuleMenuItemData mainSecondMenuGrp = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = @"",
                MenuItemCaption = @"综合查询",
                MenuItemBeginGroup = true,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_LiShi,
            };
            // Container for the second-level menu. Its click delegate is null and
            // IsSecondLevelMenu marks it as a group. Items whose MenuSecondRootCaption is "综合查询"
            // appear beneath it.
            ModuleMenuItemData mainSecondMenu = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = @"",
                MenuItemCaption = @"综合查询",
                IsSecondLevelMenu = true,   //第二级菜单
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null,
            };
            //历史信息查询
            ModuleMenuItemData mainSecondMenu_LSXXCX = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = @"综合查询",
                MenuItemCaption = @"历史信息查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_LSCX,
            };
            //当日信息查询
            ModuleMenuItemData mainSecondMenu_DRXXCX = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = @"综合查询",
                MenuItemCaption = @"当日信息查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_DRCX,
            };
            //保证金查询
            ModuleMenuItemData mainSecondMenu_BZJCX = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = @"综合查询",
                MenuItemCaption = @"保证金率查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_BZJLCX,
            };
            //手续费查询
            ModuleMenuItemData mainSecondMenu_SXFCX = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = @"综合查询",
                MenuItemCaption = @"手续费率查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_SXFLCX,
            };
            //综合查询
            ModuleMenuItemData mainSecondMenu_ZHCX = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = @"综合查询",
                MenuItemCaption = @"综合查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_LiShi,
            };

            //资产分析
            ModuleMenuItemData mainSecondMenu_ZCFX = new ModuleMenuItemData()
            {
                MenuRootCaption = @"资产",
                MenuSecondRootCaption = @"",
                MenuItemCaption = @"资产分析",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_ZCFX,
            };
            // Only the items in this list are registered. Those built with MenuItemVisibility
            // false still carry handlers, and several of those handlers are also called directly
            // from the message switch.
            var mnList = new System.Collections.Generic.List<ModuleMenuItemData>
            {
                mainMenu,
                mainSecondMenu,
                mainSecondMenu_LSXXCX,
                mainSecondMenu_DRXXCX,
                mainSecondMenu_BZJCX,
                mainSecondMenu_SXFCX,
                mainSecondMenu_ZHCX,
                mainSecondMenu_ZCFX,
            };
            // Hands the whole list to the layout manager in a single call, in the order listed
            // above.
            AppLayoutManager.InitModuleMenuItm(mnList);

            // Subscribes to the process-wide message hub, through which other modules ask this one
            // to open pages and forms.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
        }
        /// <summary>
        /// The page is opened before its data is loaded, so the user sees the page while the view
        /// refreshes.
        /// </summary>
        private void MenuCommand_LiShi()
        {
            AppLayoutManager.OpenPage("资产", "综合查询(资产)");
            MenuCommand_LiShiNewViewLoad();
        }        
        /// <summary>
        /// Picks the analysis page by login state. A logged-in stock account that is not a product
        /// account gets the simulated page. In every other case the user needs a mobile-number
        /// login: without one a message box is shown and no page opens.
        /// </summary>
        private void MenuCommand_ZCFX()
        {
            if (Jallazo.Common.Global.StockLogined() && !LoginAccountManager.Default.IsProductAccount(AppAssetType.STK, Jallazo.Common.Global.LoginedStockUserIdAll))
            {
                AppLayoutManager.OpenPage("资产", "资产分析(仿真)");
            }
            else
            {
                if (string.IsNullOrEmpty(Jallazo.Common.Global.LoginedMobileNo))
                {
                    MessageBox.Show("请先登录手机号");
                    return;
                }
                AppLayoutManager.OpenPage("资产", "资产分析");
            }
        }
        /// <summary>
        /// Dispatches requests from other modules. Every form case checks whether its field is null
        /// or disposed before creating the form, so repeated messages bring one instance forward
        /// instead of stacking windows. The deposit cases cast with "as" and read fields
        /// immediately, so they depend on the sender posting an NtfyDepositeFormMsg.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(Common.CrossDllMessage.CrossDllMessage msg)
        {
            switch (msg.mMessageType)
            {
                case CrossDllMessageType.BondOrder:
                    // Only a newly created form takes the deposit type and asset from this
                    // message. While an earlier form is still alive, the values in later messages
                    // are ignored.
                    if(FutureDepFrm_YZ==null || FutureDepFrm_YZ.IsDisposed)
                    {
                        NtfyDepositeFormMsg _ntfyMsg = msg as NtfyDepositeFormMsg;
                        // No credit asset is passed here; the third argument is null.
                        FutureDepFrm_YZ = new DepositeForm(_ntfyMsg.mDepositeType, _ntfyMsg.mAsset, null);
                    }
                    // BringToFront is followed by Show, so a form hidden behind other windows or
                    // not yet shown becomes visible and on top.
                    FutureDepFrm_YZ.BringToFront();
                    FutureDepFrm_YZ.Show();
                    break;
                case CrossDllMessageType.DepositeFormStock:
                    NtfyDepositeFormMsg ntfyStkMsg = msg as NtfyDepositeFormMsg;
                    // When the sender gives no asset, one is filled into the message itself.
                    // Multi-node setups take the first Tora asset, which is null if that list is
                    // empty. Single-node setups call GetAssetData(false).
                    if(ntfyStkMsg.mDepositeType == Common.DepositeType.Stk_Withdraw )
                    {
                        if (ntfyStkMsg.mAsset == null)
                        {
                            if (Global.IsSTKMultiNode)
                                ntfyStkMsg.mAsset = PresenterHelper.GetAllToraAsset().FirstOrDefault();
                            else
                            {
                                ntfyStkMsg.mAsset = PresenterHelper.GetAssetData(false);
                            }
                        }
                        if(stockDepFrm_YZ==null || stockDepFrm_YZ.IsDisposed)
                        {
                            stockDepFrm_YZ = new DepositeForm(ntfyStkMsg.mDepositeType, ntfyStkMsg.mAsset);
                        }
                        stockDepFrm_YZ.BringToFront();
                        stockDepFrm_YZ.Show();
                        // This runs on every withdraw message, even when the form is reused, so
                        // the node follows the latest sender. Data is passed as a string, or as
                        // null when Data is null.
                        stockDepFrm_YZ.SetNodeIDBySendSource(msg.Data?.ToString());
                    }
                    else if (ntfyStkMsg.mDepositeType == Common.DepositeType.Stk_Deposite)
                    {
                        if (ntfyStkMsg.mAsset == null)
                        {
                            if(Global.IsSTKMultiNode)
                                ntfyStkMsg.mAsset = PresenterHelper.GetAllToraAsset().FirstOrDefault();
                            else
                            {
                                ntfyStkMsg.mAsset = PresenterHelper.GetAssetData(false);
                            }                            
                        }
                        if (stockDepFrm_GT == null || stockDepFrm_GT.IsDisposed)
                        {
                            stockDepFrm_GT = new DepositeForm(ntfyStkMsg.mDepositeType, ntfyStkMsg.mAsset);
                        }
                        stockDepFrm_GT.BringToFront();
                        stockDepFrm_GT.Show();
                    }
                    else if (ntfyStkMsg.mDepositeType == Common.DepositeType.Stk_AcrsTrustNode )
                    {
                        // Cross-node and transfer-position forms take only the asset type and
                        // ignore the message's asset fields.
                        if (stkAcrsNodeForm == null || stkAcrsNodeForm.IsDisposed)
                        {
                            stkAcrsNodeForm = new DepositeAcrsNode(AppAssetType.STK);
                        }
                        stkAcrsNodeForm.BringToFront();
                        stkAcrsNodeForm.Show();
                    }
                    else if (ntfyStkMsg.mDepositeType == Common.DepositeType.Stk_TransferPosition)
                    {
                        if (stkTransferPositionForm == null || stkTransferPositionForm.IsDisposed)
                        {
                            stkTransferPositionForm = new TransferPositionForm(AppAssetType.STK);
                        }
                        stkTransferPositionForm.BringToFront();
                        stkTransferPositionForm.Show();
                    }
                    break;
                // Both message types fall through to one body and one shared form.
                case CrossDllMessageType.DepositeFormAcrosTransf:
                case CrossDllMessageType.DepositeFormAcrosTransfERROR:
                    NtfyDepositeFormMsg ntfyAcrsMsg = msg as NtfyDepositeFormMsg;
                    if ((depositeAcrossForm == null) || (depositeAcrossForm.IsDisposed == true))
                    {
                        depositeAcrossForm = new controls.DepositeAcrossForm(ntfyAcrsMsg.mDepositeType);
                    }
                    depositeAcrossForm.BringToFront();
                    depositeAcrossForm.Show();
                    break;
                case CrossDllMessageType.DepositeFormCredit:
                    NtfyDepositeFormMsg ntfyCrtMsg = msg as NtfyDepositeFormMsg;
                    // Mirrors the stock branch but fills mCreditAsset. The form constructor gets
                    // both mAsset, which is not filled here, and the credit asset.
                    if (ntfyCrtMsg.mDepositeType == Common.DepositeType.Credit_Withdraw)
                    {
                        if (ntfyCrtMsg.mCreditAsset == null)
                        {
                            if (Global.IsCRTMultiNode)
                            {
                                ntfyCrtMsg.mCreditAsset = PresenterHelper.GetAllCreditAsset().FirstOrDefault();
                            }
                            else
                            {
                                ntfyCrtMsg.mCreditAsset = PresenterHelper.GetCreditAssetData();
                            }
                        }
                        if (creditDepFrm_YZ == null || creditDepFrm_YZ.IsDisposed)
                        {
                            creditDepFrm_YZ = new DepositeForm(ntfyCrtMsg.mDepositeType, ntfyCrtMsg.mAsset, ntfyCrtMsg.mCreditAsset);
                        }
                        creditDepFrm_YZ.BringToFront();
                        creditDepFrm_YZ.Show();
                        // As in the stock withdraw case, the node is set from the message data
                        // each time, after Show.
                        creditDepFrm_YZ.SetNodeIDBySendSource(msg.Data?.ToString());
                    }
                    else if (ntfyCrtMsg.mDepositeType == Common.DepositeType.Credit_Deposite)
                    {
                        if (ntfyCrtMsg.mCreditAsset == null)
                        {
                            if (Global.IsCRTMultiNode)
                            {
                                ntfyCrtMsg.mCreditAsset = PresenterHelper.GetAllCreditAsset().FirstOrDefault();
                            }
                            else
                            {
                                ntfyCrtMsg.mCreditAsset = PresenterHelper.GetCreditAssetData();
                            }
                        }
                        if (creditDepFrm_GT == null || creditDepFrm_GT.IsDisposed)
                        {
                            creditDepFrm_GT = new DepositeForm(ntfyCrtMsg.mDepositeType, ntfyCrtMsg.mAsset, ntfyCrtMsg.mCreditAsset);
                        }
                        creditDepFrm_GT.BringToFront();
                        creditDepFrm_GT.Show();
                    }
                    else if (ntfyCrtMsg.mDepositeType == Common.DepositeType.Crt_AcrsTrustNode)
                    {
                        if (crtAcrsNodeForm == null || crtAcrsNodeForm.IsDisposed)
                        {
                            crtAcrsNodeForm = new DepositeAcrsNode(AppAssetType.CRT);
                        }
                        crtAcrsNodeForm.BringToFront();
                        crtAcrsNodeForm.Show();
                    }
                    else if (ntfyCrtMsg.mDepositeType == Common.DepositeType.Crt_TransferPosition)
                    {
                        if (crtTransferPositionForm == null || crtTransferPositionForm.IsDisposed)
                        {
                            crtTransferPositionForm = new TransferPositionForm(AppAssetType.CRT);
                        }
                        crtTransferPositionForm.BringToFront();
                        crtTransferPositionForm.Show();
                    }
                    break;
                case CrossDllMessageType.DepositeFormOptn:
                    NtfyDepositeFormMsg ntfyOptMsg = msg as NtfyDepositeFormMsg;
                    // Withdraw fills a missing option asset only when a new form is about to be
                    // built. Deposit passes mOptionAsset exactly as sent, even if it is null.
                    if(ntfyOptMsg.mDepositeType == Common.DepositeType.Optn_Withdraw)
                    {
                        if (optionDepFrm_YZ == null || optionDepFrm_YZ.IsDisposed)
                        {
                            if (ntfyOptMsg.mOptionAsset == null)
                                ntfyOptMsg.mOptionAsset = PresenterHelper.GetOptionAssetData();
                            optionDepFrm_YZ = new DepositeForm(ntfyOptMsg.mDepositeType, ntfyOptMsg.mOptionAsset);
                        }
                        optionDepFrm_YZ.BringToFront();
                        optionDepFrm_YZ.Show();
                    }
                    else if (ntfyOptMsg.mDepositeType == Common.DepositeType.Optn_Deposite)
                    {
                        // Deposit uses the same field as withdraw, so if a withdraw form is still
                        // open, a deposit message shows that withdraw form.
                        if (optionDepFrm_YZ == null || optionDepFrm_YZ.IsDisposed)
                        {
                            optionDepFrm_YZ = new DepositeForm(ntfyOptMsg.mDepositeType, ntfyOptMsg.mOptionAsset);
                        }
                        optionDepFrm_YZ.BringToFront();
                        optionDepFrm_YZ.Show();
                    }
                    
                    break;
                // Opens the page, reloads its data, then switches to the tab for msg.mAssetType.
                // The reload comes before the tab switch.
                case CrossDllMessageType.GotoMyAsset:
                    AppLayoutManager.OpenPage("资产", "我的资产");
                    View.MenuCommand_OnViewLoad();
                    View.SetUpShowPage(msg.mAssetType);
                    break;
                case CrossDllMessageType.GotoMyAssetHistory:
                    // Reuses the menu handler to open and load the page, then selects the
                    // asset-type tab.
                    MenuCommand_LSCX();
                    historyDataQryView.SetUpShowPage(msg.mAssetType);
                    break;
                case CrossDllMessageType.GotoMyAssetCurrentday:
                    MenuCommand_DRCX();
                    currentDateInfoQryView.SetUpShowPage(msg.mAssetType);
                    break;
                case CrossDllMessageType.GotoMyAssetForRistStk:
                    // MenuCommand_ZCFX may open either analysis page or none. The tab is set only
                    // on zcfxMainView, and only for a logged-in stock product account: the case in
                    // which MenuCommand_ZCFX opens that view if a mobile number is present. The
                    // tab is set even when the page did not open.
                    MenuCommand_ZCFX();
                    if (Common.Global.StockLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.STK, Common.Global.LoginedStockUserIdAll))
                    {
                        zcfxMainView.SetUpShowPage(msg.mAssetType);
                    }
                    break;
                // Batch order forms are created fresh for every message and are not stored, so
                // each message opens another centred window.
                case CrossDllMessageType.BatchStkOrderForm:
                    {
                        BatchStockOrderForm frmBatch = new BatchStockOrderForm();
                        frmBatch.StartPosition = FormStartPosition.CenterScreen;
                        frmBatch.Show();
                    }
                    break;
                case CrossDllMessageType.BatchCrtOrderForm:
                    {
                        BatchCreditOrderForm frmBatch = new BatchCreditOrderForm();
                        frmBatch.StartPosition = FormStartPosition.CenterScreen;
                        frmBatch.Show();
                    }
                    break;
            }
        }
        /// <summary>
        /// Builds every view once. The layout-aware views receive the shared AppLayoutManager, and
        /// AddService registers these instances as pages.
        /// </summary>
        private void CreateView()
        {
            View = new XtraMyAssetView( AppLayoutManager);
            moneyFlowView = new XtraMoneyFlowView();
            financingView = new XtraFinancingProView();
            zcfxMainView = new ZCFXMainView(base.AppLayoutManager);
            zcfxMainViewNSight = new ZCFXMainViewNSight(base.AppLayoutManager);
            //综合查询二级菜单
            currentDateInfoQryView = new CurrentDateInfoQryView(AppLayoutManager);
            historyDataQryView = new HistoryDataQryView(AppLayoutManager);
            liShiNewView = new LiShiNewView(AppLayoutManager);
        }
        /// <summary>
        /// Shown by the money-flow and financing menu items built in AddService.
        /// </summary>
        private void OnFuncNotSupported()
        {
            MessageBox.Show("此功能暂不支持");
        }
        private void MenuCommand_AssetViewLoad()
        {
            View.MenuCommand_OnViewLoad();
        }
        /// <summary>
        /// Reloads the main, current-day and history views so they drop data from the logged-out
        /// account. The caption argument is not used.
        /// </summary>
        private void AppLayoutManager_evtUserLogouted(string caption)
        {
            View.MenuCommand_OnViewLoad();
            currentDateInfoQryView.MenuCommand_OnViewLoad();
            historyDataQryView.MenuCommand_OnViewLoad();
        }

        /// <summary>
        /// Called by MenuCommand_LiShi after it opens the page.
        /// </summary>
        private void MenuCommand_LiShiNewViewLoad()
        {
            liShiNewView.MenuCommand_OnViewLoad();
        }
        /// <summary>
        /// Also called by the GotoMyAssetCurrentday message before that case selects a tab.
        /// </summary>
        private void MenuCommand_DRCX()//当日
        {
            base.AppLayoutManager.OpenPage("资产", "当日信息查询");
            currentDateInfoQryView.MenuCommand_OnViewLoad();
        }
        /// <summary>
        /// Also called by the GotoMyAssetHistory message before that case selects a tab.
        /// </summary>
        private void MenuCommand_LSCX()
        {
            AppLayoutManager.OpenPage("资产", "历史信息查询");
            historyDataQryView.MenuCommand_OnViewLoad();
        }
        /// <summary>
        /// Reuses the margin-rate form while it is alive. Once the user closes it, IsDisposed turns
        /// true and the next click builds a new one.
        /// </summary>
        private void MenuCommand_BZJLCX()
        {
            if (qryInstMarginRateForm == null || qryInstMarginRateForm.IsDisposed == true)
            {
                qryInstMarginRateForm = new QryInstMarginRateForm();
            }
            qryInstMarginRateForm.BringToFront();
            qryInstMarginRateForm.Show();
        }
        /// <summary>
        /// Same reuse rule as the margin-rate form, applied to the commission-rate form.
        /// </summary>
        private void MenuCommand_SXFLCX()
        {
            if (qryInstCommissionRateForm == null || qryInstCommissionRateForm.IsDisposed == true)
            {
                qryInstCommissionRateForm = new QryInstCommissionRateForm();
            }
            qryInstCommissionRateForm.BringToFront();
            qryInstCommissionRateForm.Show();
        }
    }
}
