/*
 * Adds an options menu to the shared application layout and opens the options windows, either from
 * those menu items or from cross-DLL messages. AddService subscribes to CrossDllMessageHandler and
 * passes seven menu entries to AppLayoutManager, each clickable entry pointing at one of the
 * command methods below. The trade, exercise, lock, combination and queue windows are kept in
 * fields and rebuilt only when the field is null or the form is disposed, so repeated requests
 * bring the same window forward. The two fund-transfer commands open no window here; they build an
 * NtfyDepositeFormMsg and send it out through the same message handler.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.Framework.LoginV2;
using Jallazo.ModuleController;
using Jallazo.SharedControls;

namespace Jallazo.OptionTrade
{
    /// <summary>
    /// Owns one instance of each options window, so menu clicks and incoming messages act on the
    /// same form.
    /// </summary>
    public class OptionTradeController : AppModuleController
    {
        public override void AddService()
        {
            // After this subscription, messages from other DLLs can open the windows below as well
            // as the menu.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;

            // 将Module菜单信息加入到公共菜单结构里
 ModuleMenuItemData data1 = new ModuleMenuItemData() {
                MenuRootCaption = "期权",
                MenuSecondRootCaption = "",
                MenuItemCaption="期权交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(command_ShowOptionTrade)};

            ModuleMenuItemData data2 = new ModuleMenuItemData()
            {
                MenuRootCaption = "期权",
                MenuSecondRootCaption = "",
                MenuItemCaption = "行权",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(command_OptionExercise)
            };
            ModuleMenuItemData data3 = new ModuleMenuItemData()
            {
                MenuRootCaption = "期权",
                MenuSecondRootCaption = "",
                MenuItemCaption = "备兑锁定",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(command_OptionLock)
            };
            ModuleMenuItemData data4 = new ModuleMenuItemData()
            {
                MenuRootCaption = "期权",
                MenuSecondRootCaption = "",
                MenuItemCaption = "组合策略",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(command_OptionComb)
            };
            // MenuItemBeginGroup is true only on this entry, starting a new group at the first
            // transfer item.
            ModuleMenuItemData data5 = new ModuleMenuItemData()
            {
                MenuRootCaption = "期权",
                MenuSecondRootCaption = "",
                MenuItemCaption = "银衍转账",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(command_OptionYinZheng)
            };

            // Parent node for a submenu: IsSecondLevelMenu is set and MenuBtnClick is null, so the
            // entry has no action of its own. data7 hangs under it by giving this exact caption as
            // its MenuSecondRootCaption, so the two strings must stay identical.
            ModuleMenuItemData data6 = new ModuleMenuItemData()
            {
                MenuRootCaption = "期权",
                MenuSecondRootCaption = "",
                MenuItemCaption = "柜台间调拨",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null
            };

            ModuleMenuItemData data7 = new ModuleMenuItemData()
            {
                MenuRootCaption = "期权",
                MenuSecondRootCaption = "柜台间调拨",
                MenuItemCaption = "柜台间资金调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(command_OptionZiJinDiaoBo)
            };
            // All seven entries are passed in declaration order, with the parent data6 ahead of
            // its child data7.
            AppLayoutManager.InitModuleMenuItm(data1);
            AppLayoutManager.InitModuleMenuItm(data2);
            AppLayoutManager.InitModuleMenuItm(data3);
            AppLayoutManager.InitModuleMenuItm(data4);
            AppLayoutManager.InitModuleMenuItm(data5);
            AppLayoutManager.InitModuleMenuItm(data6);
            AppLayoutManager.InitModuleMenuItm(data7);

        }

        /// <summary>
        /// These fields start null and are filled on first request. A form shown with Show and then
        /// closed is disposed by WinForms, which is why every command tests IsDisposed as well as
        /// null.
        /// </summary>
        private OptionTradeFrm_v2 optionTradeFrm = null;
        private XtraForm optionExerciseFrm = null;
        private XtraForm optionLockFrm = null;
        private XtraForm optionCombFrm = null;
        private OptionQueueingOrderForm queueForm;

        /// <summary>
        /// Dispatches on mMessageType; types not listed are ignored, and MESSAGE_OPTION_TRADE_NTFY
        /// is accepted but does nothing.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            switch (msg.mMessageType)
            {
                case CrossDllMessageType.MESSAGE_OPTION_TRADE_NTFY:
                    break;
                case CrossDllMessageType.MESSAGE_SHOW_OPTION_TRADE:
                    // Runs first because it guarantees optionTradeFrm exists and is not disposed
                    // before SetUpShowPage and positionChosen use it.
                    command_ShowOptionTrade();
                    optionTradeFrm.SetUpShowPage(msg.showType);
                    if (msg.Data != null)
                    {
                        OptionChosePositionRowEventArgs arg = new OptionChosePositionRowEventArgs();
                        // Maps showType to the tag positionChosen receives: Long is 0, Sale is 1,
                        // Lock is 2. For example, Sale with data sends tag 1; any other showType
                        // skips positionChosen even when data is present.
                        switch (msg.showType)
                        {
                            case CmdtShowType.Long:
                                arg.tag = 0;
                                arg.data = msg.Data;
                                optionTradeFrm.positionChosen(arg);
                                break;
                            case CmdtShowType.Sale:
                                arg.tag = 1;
                                arg.data = msg.Data;
                                optionTradeFrm.positionChosen(arg);
                                break;
                            case CmdtShowType.Lock:
                                arg.tag = 2;
                                arg.data = msg.Data;
                                optionTradeFrm.positionChosen(arg);
                                break;
                        }
                    }

                    // This check is separate from the switch above, so position data with showType
                    // Long reaches both positionChosen and then doPostionDouClick.
                    if (msg.Data != null && msg.Data is AppOptionPositionData)
                    {
                        optionTradeFrm.doPostionDouClick((AppOptionPositionData)(object)msg.Data);
                    }

                    break;
                case CrossDllMessageType.MESSAGE_OPTION_EXERCISE:
                    command_OptionExercise();
                    break;
                case CrossDllMessageType.MESSAGE_OPTION_LOCK:
                    command_OptionLock();
                    break;
                case CrossDllMessageType.MESSAGE_OPTION_COMB:
                    command_OptionComb();
                    break;
                case CrossDllMessageType.MESSAGE_OPTION_ORDERFORM:
                    // When not logged in, only the modal login dialog is shown; the order form is
                    // not opened in this pass even if the login succeeds.
                    if (!Global.OptionLogined())
                    {
                        LoginV2Form loginForm = new LoginV2Form();
                        loginForm.ShowDialog();
                    }
                    else
                    {
                        NtfyOrderFormMsg argv = msg as NtfyOrderFormMsg;
                        // Builds the trade form inline rather than through
                        // command_ShowOptionTrade, and shows it with ShowUp(false) instead of
                        // Show.
                        if (optionTradeFrm == null || optionTradeFrm.IsDisposed)
                        {
                            optionTradeFrm = new OptionTradeFrm_v2();
                        }
                        optionTradeFrm.ShowUp(false);

                        // Without market data the form still opens, just with no instrument or
                        // price filled in.
                        if (argv.mMarketData != null) //from market
                            optionTradeFrm.SetupStockInstrument(argv.mMarketData, argv.mBookPrice, argv.bookPriceDirTx);
                    }

                    break;
                case CrossDllMessageType.MESSAGE_OPTION_QUEUE_ORDER:
                    MenuCommand_QueueOrder(msg.HlxOrder);
                    break;
            }
        }
        /// <summary>
        /// Reuses or rebuilds the trade form; setting WindowState to Normal restores a minimized
        /// window before BringToFront raises it.
        /// </summary>
        void command_ShowOptionTrade()
        {
            if (optionTradeFrm == null || optionTradeFrm.IsDisposed)
                optionTradeFrm = new OptionTradeFrm_v2();
            optionTradeFrm.Show();
            optionTradeFrm.WindowState = FormWindowState.Normal;
            optionTradeFrm.BringToFront();
        }

        void command_OptionExercise()
        {
            if (optionExerciseFrm == null || optionExerciseFrm.IsDisposed)
            {
                // The window is assembled in code: a plain XtraForm hosting the exercise view
                // docked to fill it.
                optionExerciseFrm = new XtraForm
                {
                    Text = "行权",
                    Size = new Size(900, 700),
                    StartPosition = FormStartPosition.CenterScreen,
                    ShowIcon = false,
                    AutoScaleMode = AutoScaleMode.Font
                };
                optionExerciseFrm.Controls.Add(new OptionExerciseVw()
                {
                    Dock = DockStyle.Fill,
                    CloseFrmNotified = (sneder, e) =>
                    {
                        optionExerciseFrm.Close();
                    }
                });
            }

            optionExerciseFrm.Show();
            optionExerciseFrm.WindowState = FormWindowState.Normal;
            optionExerciseFrm.BringToFront();
        }

        void command_OptionLock()
        {
            if (optionLockFrm == null || optionLockFrm.IsDisposed)
            {
                // Same construction as the exercise window, hosting the lock view instead.
                optionLockFrm = new XtraForm
                {
                    Text = "备兑锁定",
                    Size = new Size(900, 700),
                    StartPosition = FormStartPosition.CenterScreen,
                    ShowIcon = false,
                    AutoScaleMode = AutoScaleMode.Font
                };
                optionLockFrm.Controls.Add(new OptionLockVw()
                {
                    Dock = DockStyle.Fill,
                    CloseFrmNotified = (sneder, e) =>
                    {
                        optionLockFrm.Close();
                    }
                });
            }

            optionLockFrm.Show();
            optionLockFrm.WindowState = FormWindowState.Normal;
            optionLockFrm.BringToFront();
        }

        void command_OptionComb()
        {
            if (optionCombFrm == null || optionCombFrm.IsDisposed)
            {
                // Same construction again, but 1200 wide to fit the combination order view.
                optionCombFrm = new XtraForm
                {
                    Text = "组合策略",
                    Size = new Size(1200, 700),
                    StartPosition = FormStartPosition.CenterScreen,
                    ShowIcon = false,
                    AutoScaleMode = AutoScaleMode.Font
                };
                optionCombFrm.Controls.Add(new OptionCombOrderFrm()
                {
                    Dock = DockStyle.Fill,
                    CloseFrmNotified = (sneder, e) =>
                    {
                        optionCombFrm.Close();
                    }
                });
            }

            optionCombFrm.Show();
            optionCombFrm.WindowState = FormWindowState.Normal;
            optionCombFrm.BringToFront();
        }

        void command_OptionYinZheng()
        {
            // Asks for the transfer form with type Optn_Withdraw, attaching the current option
            // asset data read from PresenterHelper.
            NtfyDepositeFormMsg messge = new NtfyDepositeFormMsg(CrossDllMessageType.MESSAGE_DEPOSITE);
            messge.mDepositeType = DepositeType.Optn_Withdraw;
            messge.mOptionAsset = PresenterHelper.GetOptionAssetData();
            CrossDllMessageHandler.Instance.SendMessage(messge);
        }

        void command_OptionZiJinDiaoBo()
        {
            NtfyDepositeFormMsg messge = new NtfyDepositeFormMsg(CrossDllMessageType.MESSAGE_DEPOSITE);
            // Identical to command_OptionYinZheng except that the type sent is Optn_Deposite.
            messge.mDepositeType = DepositeType.Optn_Deposite;
            messge.mOptionAsset = PresenterHelper.GetOptionAssetData();
            CrossDllMessageHandler.Instance.SendMessage(messge);
        }

        private void MenuCommand_QueueOrder(bool HlxOrder)
        {
            // Unlike the other windows, this one does not reset WindowState before being brought
            // to the front.
            if (queueForm == null || queueForm.IsDisposed)
            {
                queueForm = null;
                queueForm = new OptionQueueingOrderForm();
            }
            queueForm.Show();
            queueForm.BringToFront();
        }
    }
}
