/*
 * Copies the options chosen on the global configuration dialog into the shared
 * PrivateSettingConfigManager.PrivateSetting object, and wires the dialog's radio groups and
 * buttons to their handlers. TryUpdateGlobalBubbleSetting first reads the confirmation, strategy,
 * zero-position, deep-check and radio-index controls into locals. It then writes each value into
 * the Stock, Credit, Future or Option section, or into the four per-market config objects.
 * Whenever the Stock or Credit deep-check flag flips, it raises a permission-changed event. The
 * radio and strategy handlers forward to SetTradeVisable and SetTradeVolumeVisable, the OK button
 * calls SaveTradeConfig, and the other button closes the dialog.
 */
using DevExpress.XtraEditors;
using MarketDll;
using Jallazo.BizAdapter;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Properties;
using System;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jallazo.SharedControls;

using System.IO.Compression;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : XtraForm
    {
        
        /// <summary>
        /// Copies every option on the dialog into PrivateSettingConfigManager.PrivateSetting. Each
        /// tab has its own section: Stock, Credit, Future and Option. The method only changes the
        /// in-memory setting objects, and it reads the current state of the controls at the moment
        /// it is called.
        /// </summary>
        private void TryUpdateGlobalBubbleSetting()
        {
            //股票控制
            bool bOrderconfim_Stock = ck_OrderConfim.Checked;
            // The Credit flags mirror the Stock ones one for one. Each Stock check box has a
            // matching "_Credit" box that feeds PrivateSetting.Credit.
            bool bOrderconfim_stock_Credit = this.ck_OrderConfim_Credit.Checked;
            // The cancel, cancel-all, trade, trade-all, holding-close and all-close flags each
            // come in a Stock and Credit pair read from two separate check boxes. Checking only
            // one box of a pair changes only that market's setting.
            bool bcancleconfim_stock = ck_Cancle_Stock.Checked;
            bool bcancleconfim_stock_credit = ck_Cancle_Stock_Credit.Checked;
            // The cancel-all pair goes to CancleAllConfim and is kept apart from the single-order
            // CancleConfim pair above, so each can be switched on without the other.
            bool bcanclAllconfim_stock = ck_OrderCancleAll.Checked;
            bool bcanclAllconfim_stock_credit = ck_OrderCancleAll_Credit.Checked;
            // The trade flags are read in a different order from the other pairs: Stock, Stock
            // all, then Credit, Credit all. Each local still maps to exactly one property in the
            // comparisons below, so the read order has no effect on what is stored.
            bool btradeconfim_stock = ck_Trade_Stock.Checked;
            bool btradeAllconfim_stock = ck_TradeAll_Stock.Checked;
            bool btradeconfim_stock_credit = ck_Trade_Stock_Credit.Checked;
            bool btradeAllconfim_stock_credit = ck_TradeAll_Stock_Credit.Checked;
            // Holding-close and all-close are separate settings. This box feeds
            // HoldingCloseConfim, and the ck_HodingAllClose boxes below feed AllCloseConfim.
            bool bHoldingCloseconfim_stock = ck_HoldingClose_Stock.Checked;
            bool bHoldingCloseconfim_stock_credit = ck_HoldingClose_Stock_Credit.Checked;
            // ck_HodingAllClose_Stock and its Credit twin are written to Stock.AllCloseConfim and
            // Credit.AllCloseConfim respectively.
            bool bAllCloseconfim_stock = ck_HodingAllClose_Stock.Checked;
            bool bAllCloseconfim_stock_credit = ck_HodingAllClose_Stock_Credit.Checked;

            //期货控制
            bool bOrderconfim_fut = ce_OrderConfirm_CTP.Checked;
            // The futures boxes use a _CTP suffix and feed only PrivateSetting.Future. There is no
            // Credit pair here, so each futures option maps to a single property.
            bool bcancleconfim_fut = ce_CancleConfirm_CTP.Checked;
            bool bcancleAllconfim_fut = ce_CancleAllConfirm_CTP.Checked;
            bool btradeconfim_fut = ce_TradeConfirm_CTP.Checked;
            bool btradeAllconfim_fut = ce_TradeAllConfirm_CTP.Checked;
            // The futures close flags follow the same split as Stock: CloseConfirm goes to
            // HoldingCloseConfim and CloseAllConfirm goes to AllCloseConfim.
            bool bHoldingCloseconfim_fut = ce_CloseConfirm_CTP.Checked;
            bool bAllCloseconfim_fut = ce_CloseAllConfirm_CTP.Checked;

            //期权控制
            bool bOrderconfim_Option = ck_ShowOrder.Checked;
            // ck_ShowOrder feeds PrivateSetting.ShowOrderStrategy further down, not an Option
            // confirmation. The Option OrderConfim flag comes from ck_order_option on the next
            // line.
            bool bOrderconfim_opt = ck_order_option.Checked;
            // The Option cancel, cancel-all, trade, trade-all and close flags come from the option
            // tab's own boxes and are written to PrivateSetting.Option, one property each.
            bool bcancleconfim_opt = ck_cancel_option.Checked;
            bool bcanclAllconfim_opt = ck_cancelAll_option.Checked;
            // ck_trade_optin is the option tab's trade box, and its value feeds
            // Option.TradeConfim.
            bool btradeconfim_opt = ck_trade_optin.Checked;
            bool btradeAllconfim_opt = ck_tradeAll_option.Checked;
            // ck_positionClose_option feeds Option.HoldingCloseConfim, and
            // ck_positionCloseAll_option on the next line feeds Option.AllCloseConfim.
            bool bHoldingCloseconfim_opt = ck_positionClose_option.Checked;
            bool bAllCloseconfim_opt = ck_positionCloseAll_option.Checked;

            //平仓策略
            
            bool bzeroPositionTypeNew_Stock = ck_StockZeroPositionType_New.Checked;
            // The zero-position new and close flags are independent booleans. Both may be checked
            // at once or both cleared, and each is compared and stored on its own.
            bool bzeroPositionTypeClose_Stock = ck_StockZeroPositionType_Close.Checked;
            // A change in this Stock deep-check value is what fires
            // StockDeepOrderPermissionChanged further down.
            bool bDeepCheck_Stock = this.cke_deepCheck_Stock.Checked;
            bool bzeroPositionTypeNew_Credit = this.ck_CreditZeroPositionType_New.Checked;
            // A change in this Credit deep-check value is what fires
            // CreditDeepOrderPermissionChanged further down.
            bool bDeepCheck_Credit = this.cke_deepCheck_Credit.Checked;
            // The Credit close flag is read last here, but it is written after the Credit
            // deep-check event has already fired.
            bool bzeroPositionTypeClose_Credit = ck_CreditZeroPositionType_Close.Checked;

            //仓量控制
            bool bPosition0Displayed_CTP = this.ck_Position0NotDisplayed_CTP.Checked;
            
            // The option tab's zero-position box is copied to Option.Position0Displayed exactly as
            // checked, with no negation. The futures box above is handled the same way.
            bool bPosition0Displayed_Option = this.ck_Position0NotDisplayed_option.Checked;
            
            // bDirty is set by the confirmation, strategy, zero-position, deep-check,
            // zero-position display and input-mode blocks.
            bool bDirty = false;
       
            // Each SelectedIndex is a position within its radio group, and that position is what
            // gets stored. Reordering or inserting items in one of these groups therefore changes
            // what previously saved numbers mean. A group with nothing selected gives -1.
            int buyVolumeType_stock = this.rg_BuyVolumeType.SelectedIndex;
            // Example: if the second item of rg_CreditBuyVolumeType is selected, 1 is stored in
            // Credit.BuyVolumeType. With no item selected, -1 is stored as is, since no range
            // check is applied.
            int buyVolumeType_Credit = this.rg_CreditBuyVolumeType.SelectedIndex;
            // The Stock and Credit protection-price modes come from separate groups, so the two
            // markets can hold different indices.
            int ProtectionPriceInputType_stock = this.rg_ProtectionPriceInputType_stock.SelectedIndex;
            // Like the other indices, this one is stored as read. Nothing maps it to a named value
            // here.
            int ProtectionPriceInputType_Credit = this.rg_ProtectionPriceInputType_credit.SelectedIndex;
            // Futures have a market-order price mode instead of a buy-volume or protection-price
            // mode, so this is the only index read for them.
            int MarketOrderPriceType_Fut = this.rg_MarketOrderPriceType_fut.SelectedIndex;

            // Each field is compared before it is assigned, so bDirty is only raised by a value
            // that really differs from the stored one. The same pattern repeats for every
            // confirmation and mode below.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim != bOrderconfim_Stock)
            {
                // The stored value is assigned only inside the branch, so an unchanged check box
                // neither writes the property nor raises bDirty.
                PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim = bOrderconfim_Stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim != bOrderconfim_stock_Credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim = bOrderconfim_stock_Credit;
                bDirty = true;
            }
            // The single-cancel pair is handled the same way as the order pair above: Stock first,
            // then Credit, each with its own comparison.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim != bcancleconfim_stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim = bcancleconfim_stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim != bcancleconfim_stock_credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim = bcancleconfim_stock_credit;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim != bcanclAllconfim_stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim = bcanclAllconfim_stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim != bcanclAllconfim_stock_credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim = bcanclAllconfim_stock_credit;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim != btradeconfim_stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim = btradeconfim_stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.TradeConfim != btradeconfim_stock_credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.TradeConfim = btradeconfim_stock_credit;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim != btradeAllconfim_stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim = btradeAllconfim_stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.TradeAllConfim != btradeAllconfim_stock_credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.TradeAllConfim = btradeAllconfim_stock_credit;
                bDirty = true;
            }
            // The holding-close pair is written before the all-close pair, but the two are
            // unrelated, so their order does not matter.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim != bHoldingCloseconfim_stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim = bHoldingCloseconfim_stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.HoldingCloseConfim != bHoldingCloseconfim_stock_credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.HoldingCloseConfim = bHoldingCloseconfim_stock_credit;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim != bAllCloseconfim_stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim = bAllCloseconfim_stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.AllCloseConfim != bAllCloseconfim_stock_credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.AllCloseConfim = bAllCloseconfim_stock_credit;
                bDirty = true;
            }
            // From here the seven futures confirmation flags are written to PrivateSetting.Future,
            // in the same order they were read.
            if (PrivateSettingConfigManager.PrivateSetting.Future.OrderConfim != bOrderconfim_fut)
            {
                PrivateSettingConfigManager.PrivateSetting.Future.OrderConfim = bOrderconfim_fut;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Future.CancleConfim != bcancleconfim_fut)
            {
                PrivateSettingConfigManager.PrivateSetting.Future.CancleConfim = bcancleconfim_fut;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Future.CancleAllConfim != bcancleAllconfim_fut)
            {
                PrivateSettingConfigManager.PrivateSetting.Future.CancleAllConfim = bcancleAllconfim_fut;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Future.TradeConfim != btradeconfim_fut)
            {
                PrivateSettingConfigManager.PrivateSetting.Future.TradeConfim = btradeconfim_fut;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Future.TradeAllConfim != btradeAllconfim_fut)
            {
                PrivateSettingConfigManager.PrivateSetting.Future.TradeAllConfim = btradeAllconfim_fut;
                bDirty = true;
            }
            // Future.HoldingCloseConfim takes ce_CloseConfirm_CTP. Future.AllCloseConfim below
            // takes ce_CloseAllConfirm_CTP.
            if (PrivateSettingConfigManager.PrivateSetting.Future.HoldingCloseConfim != bHoldingCloseconfim_fut)
            {
                PrivateSettingConfigManager.PrivateSetting.Future.HoldingCloseConfim = bHoldingCloseconfim_fut;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Future.AllCloseConfim != bAllCloseconfim_fut)
            {
                PrivateSettingConfigManager.PrivateSetting.Future.AllCloseConfim = bAllCloseconfim_fut;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Option.OrderConfim != bOrderconfim_opt)
            {
                PrivateSettingConfigManager.PrivateSetting.Option.OrderConfim = bOrderconfim_opt;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Option.CancleConfim != bcancleconfim_opt)
            {
                PrivateSettingConfigManager.PrivateSetting.Option.CancleConfim = bcancleconfim_opt;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Option.CancleAllConfim != bcanclAllconfim_opt)
            {
                PrivateSettingConfigManager.PrivateSetting.Option.CancleAllConfim = bcanclAllconfim_opt;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Option.TradeConfim != btradeconfim_opt)
            {
                PrivateSettingConfigManager.PrivateSetting.Option.TradeConfim = btradeconfim_opt;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Option.TradeAllConfim != btradeAllconfim_opt)
            {
                PrivateSettingConfigManager.PrivateSetting.Option.TradeAllConfim = btradeAllconfim_opt;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Option.HoldingCloseConfim != bHoldingCloseconfim_opt)
            {
                PrivateSettingConfigManager.PrivateSetting.Option.HoldingCloseConfim = bHoldingCloseconfim_opt;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Option.AllCloseConfim != bAllCloseconfim_opt)
            {
                PrivateSettingConfigManager.PrivateSetting.Option.AllCloseConfim = bAllCloseconfim_opt;
                bDirty = true;
            }
            // ShowOrderCount is only taken from the text box when strategy display is off. When it
            // is on, the previously stored count is left as it was.
            if (PrivateSettingConfigManager.PrivateSetting.ShowOrderStrategy != bOrderconfim_Option)
            {
                // Turning strategy display on updates only ShowOrderStrategy. Example: turning it
                // off while txtOrderCount holds 20 sets ShowOrderStrategy to false and
                // ShowOrderCount to 20 in the same call.
                PrivateSettingConfigManager.PrivateSetting.ShowOrderStrategy = bOrderconfim_Option;
                if (!bOrderconfim_Option)
                {
                    // If txtOrderCount holds empty or non-numeric text, the stored count is left as
                    // it was and the settings below are still copied.
                    int orderCount;
                    // int.TryParse accepts a leading sign and surrounding spaces, so "-3" or " 7 "
                    // is stored as -3 or 7. No range check is applied. Text too large for an int,
                    // such as "99999999999", fails to parse and leaves the count unchanged.
                    if (int.TryParse(txtOrderCount.Text, out orderCount))
                        PrivateSettingConfigManager.PrivateSetting.ShowOrderCount = orderCount;
                }
                // bDirty is raised here whether or not ShowOrderCount changed, because the
                // strategy flag itself did.
                bDirty = true;
            }
            else
            {
                // The order count is read even when the strategy flag itself did not change. That
                // way, editing only the count box while strategy display is off still updates
                // ShowOrderCount.
                if (!bOrderconfim_Option)
                {
                    // This is the same parse as in the branch above, so the same rules apply to
                    // empty, signed or overflowing text.
                    int orderCount;
                    if (int.TryParse(txtOrderCount.Text, out orderCount))
                        PrivateSettingConfigManager.PrivateSetting.ShowOrderCount = orderCount;
                }
                // In this branch bDirty is raised on every call, even when neither the flag nor
                // the count differs from the stored value. After this if/else, bDirty is therefore
                // always true.
                bDirty = true;
            }
            // The zero-position flags for Stock are written here. Their Credit counterparts come
            // later, around the Credit deep-check block.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ZeroPositionTypeNew != bzeroPositionTypeNew_Stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.ZeroPositionTypeNew = bzeroPositionTypeNew_Stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ZeroPositionTypeClose != bzeroPositionTypeClose_Stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.ZeroPositionTypeClose = bzeroPositionTypeClose_Stock;
                bDirty = true;
            }
            //深度行情权限
            if (PrivateSettingConfigManager.PrivateSetting.Stock.DeepCheck != bDeepCheck_Stock)
            {
                // The new value is stored before the event is raised, so any listener that reads
                // PrivateSetting.Stock.DeepCheck sees the updated flag. The event only fires when
                // the flag actually changes, not on every save.
                PrivateSettingConfigManager.PrivateSetting.Stock.DeepCheck = bDeepCheck_Stock;
                // StockDeepOrderPermissionChanged fires at this point. Credit.DeepCheck, the
                // radio-group modes, the price-check characters and the colour flags have not been
                // written yet, so a listener that reads them sees the values stored before this
                // call.
                bDirty = true;
                //权限开关变化，通知主界面刷新
                try
                {
                    // Any exception from a subscriber is swallowed. This keeps a failing refresh
                    // from stopping the rest of the settings from being copied.
                    Common.Global.StockDeepOrderPermissionChanged?.Invoke();
                }
                catch
                {
                }
            }

            // Credit.ZeroPositionTypeNew is written before Credit.DeepCheck, and
            // ZeroPositionTypeClose after it. Of the two, only ZeroPositionTypeNew is already
            // updated when the Credit event fires.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeNew != bzeroPositionTypeNew_Credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeNew = bzeroPositionTypeNew_Credit;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.DeepCheck != bDeepCheck_Credit)
            {
                // This is the Credit counterpart of the Stock deep-check block above, with the
                // same rule: store first, then notify only on change.
                PrivateSettingConfigManager.PrivateSetting.Credit.DeepCheck = bDeepCheck_Credit;
                bDirty = true;
                //权限开关变化，通知主界面刷新
                try
                {
                    // If both deep-check flags change in one call, the Stock event fires first and
                    // this one second. With no subscribers, the null-conditional invoke does
                    // nothing.
                    Common.Global.CreditDeepOrderPermissionChanged?.Invoke();
                }
                catch
                {
                }
            }
            // Written after the Credit event, so a listener for that event still sees the earlier
            // ZeroPositionTypeClose value.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeClose != bzeroPositionTypeClose_Credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeClose = bzeroPositionTypeClose_Credit;
                bDirty = true;
            }
            // Option is handled before Future here, the reverse of the order in which the two
            // boxes were read. The two flags are independent, so this has no effect.
            if (PrivateSettingConfigManager.PrivateSetting.Option.Position0Displayed != bPosition0Displayed_Option)
            {
                PrivateSettingConfigManager.PrivateSetting.Option.Position0Displayed = bPosition0Displayed_Option;
                bDirty = true;
            }
            // Future.Position0Displayed takes ck_Position0NotDisplayed_CTP's Checked value
            // directly.
            if (PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed != bPosition0Displayed_CTP)
            {
                PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed = bPosition0Displayed_CTP;
                bDirty = true;
            }
            // The index comparisons use plain int equality. Choosing the same item again leaves
            // bDirty untouched by this block.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType != buyVolumeType_stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType = buyVolumeType_stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType != buyVolumeType_Credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType = buyVolumeType_Credit;
                bDirty = true;
            }
            // Stock and Credit protection-price modes are compared separately, so changing one
            // group stores only that market's index.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ProtectionPriceInputType != ProtectionPriceInputType_stock)
            {
                PrivateSettingConfigManager.PrivateSetting.Stock.ProtectionPriceInputType = ProtectionPriceInputType_stock;
                bDirty = true;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType != ProtectionPriceInputType_Credit)
            {
                PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType = ProtectionPriceInputType_Credit;
                bDirty = true;
            }
            // MarketOrderPriceType is the only radio index for futures. Option has no radio-index
            // setting written in this method.
            if (PrivateSettingConfigManager.PrivateSetting.Future.MarketOrderPriceType != MarketOrderPriceType_Fut)
            {
                PrivateSettingConfigManager.PrivateSetting.Future.MarketOrderPriceType = MarketOrderPriceType_Fut;
                bDirty = true;
            }

            // The price-check flag is stored as a character, '1' for on and '0' for off, rather
            // than a bool. All four config objects are written on every call, whether or not the
            // box changed.
            PrivateSettingConfigManager.PrivateSetting.StockConfig.OrderPriceCheck = ck_OrderPriceCheck_Stock.Checked ? '1' : '0';
            // Example: with ce_OrderPriceCheck_CTP checked and the Stock box cleared, FutureConfig
            // gets '1' and StockConfig gets '0'. None of these four writes touches bDirty.
            PrivateSettingConfigManager.PrivateSetting.FutureConfig.OrderPriceCheck = ce_OrderPriceCheck_CTP.Checked ? '1' : '0';
            PrivateSettingConfigManager.PrivateSetting.CreditConfig.OrderPriceCheck = ck_OrderPriceCheck_Credit.Checked ? '1' : '0';
            PrivateSettingConfigManager.PrivateSetting.OptionConfig.OrderPriceCheck = ck_OrderPriceCheck_option.Checked ? '1' : '0';

            // The colour and merge options are read from the Stock tab. The same five options
            // follow for Credit, Option and Future, each with its own set of controls.
            bool bShowUnfilledOrderInDifferentColorStock = ce_showUnfilledOrderInDifferentColor_Stock.Checked;
            // None of the colour or merge comparisons below touches bDirty. A change made only in
            // these options therefore leaves bDirty as the earlier blocks set it.
            bool bShowAssetPositionInDifferentColorStock = ce_showAssetPositionInDifferentColor_Stock.Checked;
            bool bShowAssetOrderInDifferentColorStock = ce_showAssetOrderInDifferentColor_Stock.Checked;
            bool bShowAssetTradeInDifferentColorStock = ce_showAssetTradeInDifferentColor_Stock.Checked;
            bool bMergeAssetAndPositionStock = ce_mergeAssetAndPosition_Stock.Checked;


            // Local aliases for the per-market setting objects. The colour and merge flags are
            // compared and assigned through these, and there is one block per market.
            var stock = PrivateSettingConfigManager.PrivateSetting.Stock;
            // Assigning only on a difference ends in the same state as assigning unconditionally.
            // The comparison just skips writing an equal value.
            if (stock.ShowUnfilledOrderInDifferentColor != bShowUnfilledOrderInDifferentColorStock)
            {
                stock.ShowUnfilledOrderInDifferentColor = bShowUnfilledOrderInDifferentColorStock;
            }
            if (stock.ShowAssetPositionInDifferentColor != bShowAssetPositionInDifferentColorStock)
            {
                stock.ShowAssetPositionInDifferentColor = bShowAssetPositionInDifferentColorStock;
            }
            if (stock.ShowAssetOrderInDifferentColor != bShowAssetOrderInDifferentColorStock)
            {
                stock.ShowAssetOrderInDifferentColor = bShowAssetOrderInDifferentColorStock;
            }
            if (stock.ShowAssetTradeInDifferentColor != bShowAssetTradeInDifferentColorStock)
            {
                stock.ShowAssetTradeInDifferentColor = bShowAssetTradeInDifferentColorStock;
            }
            if (stock.MergeAssetAndPosition != bMergeAssetAndPositionStock)
            {
                stock.MergeAssetAndPosition = bMergeAssetAndPositionStock;
            }

            // The Credit colour options come from the _Credit boxes and are written to
            // PrivateSetting.Credit, so they can differ from the Stock choices.
            bool bShowUnfilledOrderInDifferentColorCredit = this.ce_showUnfilledOrderInDifferentColor_Credit.Checked;
            bool bShowAssetPositionInDifferentColorCredit = this.ce_showAssetPositionInDifferentColor_Credit.Checked;
            bool bShowAssetOrderInDifferentColorCredit = this.ce_showAssetOrderInDifferentColor_Credit.Checked;
            bool bShowAssetTradeInDifferentColorCredit = this.ce_showAssetTradeInDifferentColor_Credit.Checked;
            bool bMergeAssetAndPositionCredit = this.ce_mergeAssetAndPosition_Credit.Checked;

            var credit = PrivateSettingConfigManager.PrivateSetting.Credit;
            if (credit.ShowUnfilledOrderInDifferentColor != bShowUnfilledOrderInDifferentColorCredit)
            {
                credit.ShowUnfilledOrderInDifferentColor = bShowUnfilledOrderInDifferentColorCredit;
            }
            if (credit.ShowAssetPositionInDifferentColor != bShowAssetPositionInDifferentColorCredit)
            {
                credit.ShowAssetPositionInDifferentColor = bShowAssetPositionInDifferentColorCredit;
            }
            if (credit.ShowAssetOrderInDifferentColor != bShowAssetOrderInDifferentColorCredit)
            {
                credit.ShowAssetOrderInDifferentColor = bShowAssetOrderInDifferentColorCredit;
            }
            if (credit.ShowAssetTradeInDifferentColor != bShowAssetTradeInDifferentColorCredit)
            {
                credit.ShowAssetTradeInDifferentColor = bShowAssetTradeInDifferentColorCredit;
            }
            if (credit.MergeAssetAndPosition != bMergeAssetAndPositionCredit)
            {
                credit.MergeAssetAndPosition = bMergeAssetAndPositionCredit;
            }

            // The option colour options are read from the _Opt boxes on the option tab.
            bool bShowUnfilledOrderInDifferentColorOption = this.ce_showUnfilledOrderInDifferentColor_Opt.Checked;
            bool bShowAssetPositionInDifferentColorOption = this.ce_showAssetPositionInDifferentColor_Opt.Checked;
            bool bShowAssetOrderInDifferentColorOption = this.ce_showAssetOrderInDifferentColor_Opt.Checked;
            bool bShowAssetTradeInDifferentColorOption = this.ce_showAssetTradeInDifferentColor_Opt.Checked;
            bool bMergeAssetAndPositionOption = this.ce_mergeAssetAndPosition_Opt.Checked;

            var option = PrivateSettingConfigManager.PrivateSetting.Option;
            // The Option and Future blocks check the position, order and trade colours before the
            // unfilled-order colour, unlike Stock and Credit. The flags are independent, so this
            // order does not change the result.
            if (option.ShowAssetPositionInDifferentColor != bShowAssetPositionInDifferentColorOption)
            {
                option.ShowAssetPositionInDifferentColor = bShowAssetPositionInDifferentColorOption;
            }
            if (option.ShowAssetOrderInDifferentColor != bShowAssetOrderInDifferentColorOption)
            {
                option.ShowAssetOrderInDifferentColor = bShowAssetOrderInDifferentColorOption;
            }
            if (option.ShowAssetTradeInDifferentColor != bShowAssetTradeInDifferentColorOption)
            {
                option.ShowAssetTradeInDifferentColor = bShowAssetTradeInDifferentColorOption;
            }
            if (option.ShowUnfilledOrderInDifferentColor != bShowUnfilledOrderInDifferentColorOption)
            {
                option.ShowUnfilledOrderInDifferentColor = bShowUnfilledOrderInDifferentColorOption;
            }
            if (option.MergeAssetAndPosition != bMergeAssetAndPositionOption)
            {
                option.MergeAssetAndPosition = bMergeAssetAndPositionOption;
            }

            // The futures colour options are read from the _fut boxes on the futures tab and
            // written to PrivateSetting.Future.
            bool bShowUnfilledOrderInDifferentColorFut = this.ce_showUnfilledOrderInDifferentColor_fut.Checked;
            bool bShowAssetPositionInDifferentColorFut = this.ce_showAssetPositionInDifferentColor_fut.Checked;
            bool bShowAssetOrderInDifferentColorFut = this.ce_showAssetOrderInDifferentColor_fut.Checked;
            bool bShowAssetTradeInDifferentColorFut = this.ce_showAssetTradeInDifferentColor_fut.Checked;
            bool bMergeAssetAndPositionFut = this.ce_mergeAssetAndPosition_fut.Checked;

            // This is the last block of the method. Nothing runs after the MergeAssetAndPosition
            // write for futures, and nothing is returned to the caller.
            var future = PrivateSettingConfigManager.PrivateSetting.Future;
            if (future.ShowAssetPositionInDifferentColor != bShowAssetPositionInDifferentColorFut)
            {
                future.ShowAssetPositionInDifferentColor = bShowAssetPositionInDifferentColorFut;
            }
            if (future.ShowAssetOrderInDifferentColor != bShowAssetOrderInDifferentColorFut)
            {
                future.ShowAssetOrderInDifferentColor = bShowAssetOrderInDifferentColorFut;
            }
            if (future.ShowAssetTradeInDifferentColor != bShowAssetTradeInDifferentColorFut)
            {
                future.ShowAssetTradeInDifferentColor = bShowAssetTradeInDifferentColorFut;
            }
            if (future.ShowUnfilledOrderInDifferentColor != bShowUnfilledOrderInDifferentColorFut)
            {
                future.ShowUnfilledOrderInDifferentColor = bShowUnfilledOrderInDifferentColorFut;
            }
            if (future.MergeAssetAndPosition != bMergeAssetAndPositionFut)
            {
                future.MergeAssetAndPosition = bMergeAssetAndPositionFut;
            }
        }

        /// <summary>
        /// Only the side code is passed. The group's selected index is not forwarded from this
        /// handler.
        /// </summary>
        private void rg_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tells SetTradeVisable which radio group changed: 1 for this one, 2 for the sell-side
            // group.
            this.SetTradeVisable(1);
        }

        /// <summary>
        /// TryUpdateGlobalBubbleSetting is not called directly from this handler.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The OK button only calls SaveTradeConfig and does not close the form here.
            SaveTradeConfig();
        }

        /// <summary>
        /// No side code is passed here, unlike the type-group handlers, which pass 1 or 2.
        /// </summary>
        private void rg_Strage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the buy and sell strategy groups call the same method with no argument.
            this.SetTradeVolumeVisable();
        }

        private void xtraTabControl3_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

        }

        /// <summary>
        /// Passing 2 lets SetTradeVisable tell this sell-side group apart from the buy-side group,
        /// which passes 1.
        /// </summary>
        private void rg_Type_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the sell-side counterpart of rg_Type_SelectedIndexChanged, passing 2 instead
            // of 1.
            this.SetTradeVisable(2);
        }

        private void rg_Strage_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This makes the same call as rg_Strage_SelectedIndexChanged, so both strategy groups
            // lead to identical behaviour from their event.
            this.SetTradeVolumeVisable();
        }

        /// <summary>
        /// This handler copies nothing into PrivateSetting. Values written by an earlier
        /// TryUpdateGlobalBubbleSetting call stay in place.
        /// </summary>
        private void btn_N_Click(object sender, EventArgs e)
        {
            // Closes the dialog without calling SaveTradeConfig.
            this.Close();
        }
    }
}
