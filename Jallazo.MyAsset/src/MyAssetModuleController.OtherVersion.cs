/*
 * Connects the asset module to the host layout. AddService builds the asset views and registers
 * them as pages, adds menu items, and subscribes to the logout and cross-DLL message events. Menu
 * clicks and incoming cross-DLL messages end in one of two ways: a page is opened through
 * AppLayoutManager.OpenPage and its view reloaded, or a transfer or query form is shown. Forms are
 * kept in fields, created on first use and reused until disposed, so a repeated request raises the
 * same window instead of opening another. AddService has to run before any handler, because the
 * views are created only there.
 */
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.ModuleController;
using Jallazo.Framework.Layout;
using Jallazo.MyAsset.controls;
using Jallazo.Common.MetaData;
using Jallazo.Common.DataSerializer;
using Jallazo.BizAdapter.Mvp;
using Jallazo.MyAsset.deposite;



namespace Jallazo.MyAsset
{
    /// <summary>
    /// Holds one instance of each asset view and transfer form for as long as the controller lives.
    /// Apart from the constructor, its members are reached from AddService, through menu callbacks,
    /// the logout event or the cross-DLL message handler, or from each other.
    /// </summary>
    public class MyAssetModuleController : AppModuleController
    {
        /// <summary>
        /// Page registered as 我的资产. It is reloaded by its menu item, on logout, and by the
        /// MyAsset_View message, which also selects an asset type on it.
        /// </summary>
        private XtraMyAssetView View;
        private XtraMoneyFlowView moneyFlowView;
        private XtraFinancingProView financingView;

        /// <summary>
        /// Both analysis pages are registered in AddService. On each request MenuCommand_ZCFX
        /// decides which one to open, based on the stock login and product-account check.
        /// </summary>
        private ZCFXMainView zcfxMainView = null;
        private ZCFXMainViewNSight zcfxMainViewNSight = null;

        /// <summary>
        /// Query pages that MenuCommand_DRCX and MenuCommand_LSCX open and reload, and that the
        /// logout handler reloads too.
        /// </summary>
        private CurrentDateInfoQryView currentDateInfoQryView;
        private HistoryDataQryView historyDataQryView;

        /// <summary>
        /// Each form field below is created on the first message that needs it and replaced only
        /// once it is disposed. A later message for the same kind brings the existing form forward,
        /// and its construction arguments are not applied to that form.
        /// </summary>
        private DepositeForm stockDepFrm_GT = null;/*跨资金账户(柜台)转账*/
        private DepositeForm stockDepFrm_YZ = null;/*跨资金账户(银证)转账*/
        private DepositeForm creditDepFrm_GT = null;/*跨资金账户(柜台)转账*/
        private DepositeForm creditDepFrm_YZ = null;/*跨资金账户(银证)转账*/
        private DepositeForm optionDepFrm_YZ = null;/*跨资金账户(银证)转账*/
        private DepositeForm FutureDepFrm_YZ = null;/*跨资金账户(银证)转账*/

        /// <summary>
        /// Built from a fixed AppAssetType, Stk or Crt, so asset data carried in the message never
        /// reaches these forms.
        /// </summary>
        private DepositeAcrsNode stkAcrsNodeForm = null;/*分仓划转*/
        private DepositeAcrsNode crtAcrsNodeForm = null;/*分仓划转*/

        /// <summary>
        /// Like the node forms above, these are constructed only from AppAssetType, not from
        /// message fields.
        /// </summary>
        private TransferPositionForm stkTransferPositionForm = null;/*调仓划转*/
        private TransferPositionForm crtTransferPositionForm = null;/*调仓划转*/
        /// <summary>
        /// Shared by the Stock_Across and Across messages. Its DepositeType is whichever value the
        /// message that first created it carried.
        /// </summary>
        private DepositeAcrossForm depositeAcrossForm = null;

        /// <summary>
        /// Created by MenuCommand_BZJLCX and MenuCommand_SXFLCX, using the same
        /// reuse-until-disposed pattern as the transfer forms.
        /// </summary>
        private QryInstMarginRateForm qryInstMarginRateForm;
        private QryInstCommissionRateForm qryInstCommissionRateForm;

        public override void AddService()
        {
            // The views must exist before AddPageView receives the field values. If CreateView ran
            // afterwards, the pages would be registered with null.
            CreateView();

            AppLayoutManager.AddPageView("我的资产", View);
            AppLayoutManager.AddPageView("资产分析", zcfxMainView);
            AppLayoutManager.AddPageView("资产分析(仿真)", zcfxMainViewNSight);
            AppLayoutManager.AddPageView("当日信息查询", currentDateInfoQryView);
            AppLayoutManager.AddPageView("历史信息查询", historyDataQryView);

            // C# events keep every added handler, so a second call to AddService would add a
            // second subscription here and another at the message subscription below. Each logout
            // and each message would then be handled twice.
            AppLayoutManager.evtUserLogouted += new DlgOnUserLogouted(AppLayoutManager_evtUserLogouted);

            ModuleMenuItemData m1 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = null,
                MenuItemCaption = "我的资产",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_AssetViewLoad,
                UserControlCaption = "我的资产",
            };

            ModuleMenuItemData m2 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = null,
                MenuItemCaption = "资金流水",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = OnFuncNotSupported,
                UserControlCaption = "资金流水",
            };

            ModuleMenuItemData m3 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = null,
                MenuItemCaption = "理财产品",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = OnFuncNotSupported,
                UserControlCaption = "理财产品"
            };

            ModuleMenuItemData m4 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = "",
                MenuItemCaption = "跨产品转账",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_ZQZiJin,
            };

            ModuleMenuItemData m5 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = "",
                MenuItemCaption = "综合查询",
                MenuItemBeginGroup = true,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_LiShi,
            };

            // Parent entry with no click action. The m7 and m8 items sit under it because their
            // MenuSecondRootCaption is its caption, 综合查询.
            ModuleMenuItemData m6 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = "",
                MenuItemCaption = "综合查询",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null,
            };

            // Opens the history query page through MenuCommand_LSCX. It is registered with
            // MenuItemVisibility set to false.
            ModuleMenuItemData m7 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = "综合查询",
                MenuItemCaption = "历史信息查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_LSCX,
            };

            ModuleMenuItemData m8 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = "综合查询",
                MenuItemCaption = "当日信息查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_DRCX,
            };

            ModuleMenuItemData m9 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = "综合查询",
                MenuItemCaption = "保证金率查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_BZJLCX,
            };

            ModuleMenuItemData m10 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = "综合查询",
                MenuItemCaption = "手续费率查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_SXFLCX,
            };

            ModuleMenuItemData m11 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = "综合查询",
                MenuItemCaption = "综合查询",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_LiShi,
            };

            // Opens one of the two analysis pages through MenuCommand_ZCFX. Like m7, it is
            // registered with MenuItemVisibility false.
            ModuleMenuItemData m12 = new ModuleMenuItemData
            {
                MenuRootCaption = "资产",
                MenuSecondRootCaption = "",
                MenuItemCaption = "资产分析",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_ZCFX,
            };


            // Registered in this order: the top-level 我的资产 item, the 综合查询 parent, its two
            // children, then 资产分析. The parent is added before the children that name it.
            AppLayoutManager.InitModuleMenuItm(m1);
            AppLayoutManager.InitModuleMenuItm(m6);
            AppLayoutManager.InitModuleMenuItm(m7);
            AppLayoutManager.InitModuleMenuItm(m8);
            AppLayoutManager.InitModuleMenuItm(m12);

            // Subscribed after CreateView has filled the view fields, because the MyAsset_View and
            // query cases dereference View, historyDataQryView and currentDateInfoQryView.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += new HandleCrossDllMessage(Instance_evtHandleCrsDllMessage);
        }

        /// <summary>
        /// Requires at least two of stock, future and credit to be logged in. Example: stock and
        /// credit logged in, future not, gives i = 2, so the message is sent. Only stock logged in
        /// gives i = 1, which shows the message box and sends nothing.
        /// </summary>
        private void MenuCommand_ZQZiJin()
        {
            int i = 0;
            i += Global.StockLogined() ? 1 : 0;
            i += Global.FutureLogined() ? 1 : 0;
            i += Global.CreditLogined() ? 1 : 0;

            if (i < 2)
            {
                MessageBox.Show("柜台间资金调拨功能必须登录两个及以上产品账户");
            }
            else
            {
                // Messages of type Across are handled by the Stock_Across/Across case of
                // Instance_evtHandleCrsDllMessage in this class, which shows depositeAcrossForm.
                NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.Across);
                msg.mDepositeType = DepositeType.OTC;

                // Two asset objects are fetched, with true and with false. Each non-null one is
                // stored under its own AssetClassName, so a null result just leaves its entry out
                // of mCrsAllAssets.
                var asset = PresenterHelper.GetAssetData(true);
                var cratsset = PresenterHelper.GetAssetData(false);

                if (asset != null)
                    msg.mCrsAllAssets[asset.AssetClassName] = asset;
                if (cratsset != null)
                    msg.mCrsAllAssets[cratsset.AssetClassName] = cratsset;

                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
        }

        private void MenuCommand_LiShi()
        {
            AppLayoutManager.OpenPage("资产", "综合查询");
            MenuCommand_LiShiNewViewLoad();
        }

        /// <summary>
        /// Example: stock logged in but not a product account opens the simulation page 资产分析(仿真). A
        /// stock product account, or no stock login at all, opens 资产分析.
        /// </summary>
        private void MenuCommand_ZCFX()
        {
            if (Global.StockLogined() && !LoginAccountManager.Default.IsProductAccount(AppAssetType.Stk, Global.LoginedStockUserIdAll))
            {
                AppLayoutManager.OpenPage("资产", "资产分析(仿真)");
            }
            else
            {
                AppLayoutManager.OpenPage("资产", "资产分析");
            }
        }

        /// <summary>
        /// Does no setup. Every view field stays null until AddService calls CreateView.
        /// </summary>
        public MyAssetModuleController()
        {

        }

        /// <summary>
        /// Dispatches on mMessageType. Most cases cast msg to NtfyDepositeFormMsg with as and read
        /// it without a null check, so messages of those types have to be that class or the member
        /// access throws. Types not listed fall through and are ignored.
        /// </summary>
        void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            switch (msg.mMessageType)
            {
                #region 期货银证转账
                // mDepositeType and mAsset are used only when a new form is built. A later
                // Future_System_Deposite message just brings the existing form forward.
                case CrossDllMessageType.Future_System_Deposite:
                    if ((FutureDepFrm_YZ == null) || FutureDepFrm_YZ.IsDisposed)
                    {
                        NtfyDepositeFormMsg m = msg as NtfyDepositeFormMsg;
                        FutureDepFrm_YZ = new DepositeForm(m.mDepositeType, m.mAsset);
                    }
                    FutureDepFrm_YZ.BringToFront();
                    FutureDepFrm_YZ.Show();
                    break;
                #endregion

                #region 股票银证转账
                // The four ifs test distinct DepositeType values, so one message opens at most one
                // form. A value none of them matches does nothing.
                case CrossDllMessageType.Stock_System_Deposite:
                    {
                        NtfyDepositeFormMsg m = msg as NtfyDepositeFormMsg;

                        if (m.mDepositeType == DepositeType.Dep_YZ_Stk)
                        {
                            // This fill runs before the form check, so it writes into the message
                            // even when an existing form is reused and the asset is never used.
                            if (m.mAsset == null)
                                m.mAsset = PresenterHelper.GetAssetData(false);

                            if ((stockDepFrm_YZ == null) || stockDepFrm_YZ.IsDisposed)
                            {
                                stockDepFrm_YZ = new DepositeForm(m.mDepositeType, m.mAsset);
                            }
                            stockDepFrm_YZ.BringToFront();
                            stockDepFrm_YZ.Show();
                        }

                        if (m.mDepositeType == DepositeType.Dep_Sys_Stk)
                        {
                            if ((stockDepFrm_GT == null) || stockDepFrm_GT.IsDisposed)
                            {
                                stockDepFrm_GT = new DepositeForm(m.mDepositeType, m.mAsset);
                            }
                            stockDepFrm_GT.BringToFront();
                            stockDepFrm_GT.Show();
                        }

                        // The node form takes only AppAssetType.Stk, so nothing from the message
                        // is passed to it.
                        if (m.mDepositeType == DepositeType.StkAcrsNode)
                        {

                            if ((stkAcrsNodeForm == null) || stkAcrsNodeForm.IsDisposed)
                            {
                                stkAcrsNodeForm = new DepositeAcrsNode(AppAssetType.Stk);
                            }
                            stkAcrsNodeForm.BringToFront();
                            stkAcrsNodeForm.Show();
                        }

                        if (m.mDepositeType == DepositeType.StkTransferPosition)
                        {

                            if ((stkTransferPositionForm == null) || stkTransferPositionForm.IsDisposed)
                            {
                                stkTransferPositionForm = new TransferPositionForm(AppAssetType.Stk);
                            }
                            stkTransferPositionForm.BringToFront();
                            stkTransferPositionForm.Show();
                        }
                    }
                    break;
                #endregion

                #region 跨账户划转
                // Both message types land on the same form. A Stock_Across request that arrives
                // while an Across form is open brings that form forward unchanged.
                case CrossDllMessageType.Stock_Across:
                case CrossDllMessageType.Across:
                    {
                        NtfyDepositeFormMsg m = msg as NtfyDepositeFormMsg;
                        if ((depositeAcrossForm == null) || depositeAcrossForm.IsDisposed)
                        {
                            depositeAcrossForm = new DepositeAcrossForm(m.mDepositeType);
                        }
                        depositeAcrossForm.BringToFront();
                        depositeAcrossForm.Show();
                    }
                    break;
                #endregion

                #region 信用柜台划转 银证转账
                case CrossDllMessageType.Credit_System_Deposite:
                    {
                        NtfyDepositeFormMsg m = msg as NtfyDepositeFormMsg;

                        // A missing credit asset is fetched before the form check. Both credit
                        // forms receive mAsset as well as mCreditAsset, and mAsset is left as the
                        // message carried it.
                        if (m.mDepositeType == DepositeType.Dep_YZ_Crt)
                        {
                            if (m.mCreditAsset == null)
                                m.mCreditAsset = PresenterHelper.GetCreditAssetData();

                            if ((creditDepFrm_YZ == null) || creditDepFrm_YZ.IsDisposed)
                            {
                                creditDepFrm_YZ = new DepositeForm(m.mDepositeType, m.mAsset, m.mCreditAsset);
                            }
                            creditDepFrm_YZ.BringToFront();
                            creditDepFrm_YZ.Show();
                        }

                        if (m.mDepositeType == DepositeType.Dep_Sys_Crt)
                        {
                            if ((creditDepFrm_GT == null) || creditDepFrm_GT.IsDisposed)
                            {
                                creditDepFrm_GT = new DepositeForm(m.mDepositeType, m.mAsset, m.mCreditAsset);
                            }
                            creditDepFrm_GT.BringToFront();
                            creditDepFrm_GT.Show();
                        }

                        if (m.mDepositeType == DepositeType.CrtAcrsNode)
                        {

                            if ((crtAcrsNodeForm == null) || crtAcrsNodeForm.IsDisposed)
                            {
                                crtAcrsNodeForm = new DepositeAcrsNode(AppAssetType.Crt);
                            }
                            crtAcrsNodeForm.BringToFront();
                            crtAcrsNodeForm.Show();
                        }

                        if (m.mDepositeType == DepositeType.CrtTransferPosition)
                        {
                            if ((crtTransferPositionForm == null) || crtTransferPositionForm.IsDisposed)
                            {
                                crtTransferPositionForm = new TransferPositionForm(AppAssetType.Crt);
                            }
                            crtTransferPositionForm.BringToFront();
                            crtTransferPositionForm.Show();
                        }
                    }
                    break;
                #endregion

                #region 期权柜台划转 银证转账
                // Dep_YZ_Opt and StkOpt_Dep_YZ share optionDepFrm_YZ. Whichever type creates the
                // form fixes its DepositeType, and a later message of the other type brings that
                // same form forward.
                case CrossDllMessageType.Opt_System_Deposite:
                    {
                        NtfyDepositeFormMsg m = msg as NtfyDepositeFormMsg;

                        if (m.mDepositeType == DepositeType.Dep_YZ_Opt)
                        {
                            if ((optionDepFrm_YZ == null) || optionDepFrm_YZ.IsDisposed)
                            {
                                // Here the option asset is fetched only when a new form is built.
                                // The StkOpt_Dep_YZ branch passes mOptionAsset exactly as the
                                // message carried it.
                                if (m.mOptionAsset == null)
                                    m.mOptionAsset = PresenterHelper.GetOptionAssetData();

                                optionDepFrm_YZ = new DepositeForm(m.mDepositeType, m.mOptionAsset);
                            }
                            optionDepFrm_YZ.BringToFront();
                            optionDepFrm_YZ.Show();
                        }
                        if (m.mDepositeType == DepositeType.StkOpt_Dep_YZ)
                        {
                            if ((optionDepFrm_YZ == null) || optionDepFrm_YZ.IsDisposed)
                            {
                                optionDepFrm_YZ = new DepositeForm(m.mDepositeType, m.mOptionAsset);
                            }
                            optionDepFrm_YZ.BringToFront();
                            optionDepFrm_YZ.Show();
                        }
                    }
                    break;
                #endregion

                #region 打开我的资产
                // Reads mAssetType from the base message, so this case needs no cast. The page is
                // opened and reloaded first, then SetUpShowPage picks the asset type to show.
                case CrossDllMessageType.MyAsset_View:
                    {
                        AppLayoutManager.OpenPage("资产", "我的资产");
                        View.MenuCommand_OnViewLoad();
                        View.SetUpShowPage(msg.mAssetType);
                    }
                    break;
                #endregion

                #region 资产查询菜单, 历史查询
                // Reuses the menu command to open and reload the history page, then applies the
                // message's asset type.
                case CrossDllMessageType.MyAsset_QryHistoryInfo:
                    {
                        MenuCommand_LSCX();
                        historyDataQryView.SetUpShowPage(msg.mAssetType);
                    }
                    break;
                #endregion

                #region 资产查询菜单, 当日查询
                // Same sequence as the history case, applied to the current-day query page.
                case CrossDllMessageType.MyAsset_QryCurrentInfo:
                    {
                        MenuCommand_DRCX();
                        currentDateInfoQryView.SetUpShowPage(msg.mAssetType);
                    }
                    break;
                #endregion

                #region 自动打开资产分析
                // Example: a stock product account opens 资产分析 and then gets SetUpShowPage. Without
                // a stock login, 资产分析 also opens but SetUpShowPage is skipped. A non-product stock
                // login opens the simulation page and does not pass the asset type on.
                case CrossDllMessageType.MyAsset_PositionAnalysis:
                    {
                        MenuCommand_ZCFX();
                        if (Global.StockLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.Stk, Global.LoginedStockUserIdAll))
                        {
                            zcfxMainView.SetUpShowPage(msg.mAssetType);
                        }
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Three analysis and query views, plus View, receive AppLayoutManager. The two views
        /// created without it are not among the pages AddService registers.
        /// </summary>
        private void CreateView()
        {
            View = new XtraMyAssetView(AppLayoutManager);
            moneyFlowView = new XtraMoneyFlowView();
            financingView = new XtraFinancingProView();
            zcfxMainView = new ZCFXMainView(AppLayoutManager);
            zcfxMainViewNSight = new ZCFXMainViewNSight(AppLayoutManager);
            currentDateInfoQryView = new CurrentDateInfoQryView(AppLayoutManager);
            historyDataQryView = new HistoryDataQryView(AppLayoutManager);
        }

        void OnFuncNotSupported()
        {
            MessageBox.Show("此功能暂不支持");
        }

        void MenuCommand_AssetViewLoad()
        {
            View.MenuCommand_OnViewLoad();
        }

        /// <summary>
        /// Re-runs the same load method the menu commands use on the three pages that have one, so
        /// the open views refresh after a logout.
        /// </summary>
        void AppLayoutManager_evtUserLogouted(string caption)
        {
            View.MenuCommand_OnViewLoad();
            currentDateInfoQryView.MenuCommand_OnViewLoad();
            historyDataQryView.MenuCommand_OnViewLoad();
        }

        void MenuCommand_LiShiNewViewLoad()
        {

        }

        /// <summary>
        /// Used both by the 当日信息查询 menu item and by the MyAsset_QryCurrentInfo message. The message
        /// case calls SetUpShowPage only after this load.
        /// </summary>
        void MenuCommand_DRCX()
        {
            AppLayoutManager.OpenPage("资产", "当日信息查询");
            currentDateInfoQryView.MenuCommand_OnViewLoad();
        }

        /// <summary>
        /// Used both by the 历史信息查询 menu item and by the MyAsset_QryHistoryInfo message, which
        /// applies its asset type after this load.
        /// </summary>
        void MenuCommand_LSCX()
        {
            AppLayoutManager.OpenPage("资产", "历史信息查询");
            historyDataQryView.MenuCommand_OnViewLoad();
        }

        /// <summary>
        /// Keeps a single margin-rate query window: it is created again only after the previous one
        /// is disposed, then brought forward and shown.
        /// </summary>
        void MenuCommand_BZJLCX()
        {
            if (qryInstMarginRateForm == null || qryInstMarginRateForm.IsDisposed)
            {
                qryInstMarginRateForm = new QryInstMarginRateForm();
            }
            qryInstMarginRateForm.BringToFront();
            qryInstMarginRateForm.Show();
        }

        /// <summary>
        /// Same single-window pattern as MenuCommand_BZJLCX, applied to the commission-rate query
        /// form.
        /// </summary>
        void MenuCommand_SXFLCX()
        {
            if (qryInstCommissionRateForm == null || qryInstCommissionRateForm.IsDisposed)
            {
                qryInstCommissionRateForm = new QryInstCommissionRateForm();
            }
            qryInstCommissionRateForm.BringToFront();
            qryInstCommissionRateForm.Show();
        }
    }
}
