/*
 * Builds the lists of feature entries shown for each account type (stock, credit, future, option,
 * and a separate stock-typed apex list) and keeps their visibility in step with login state. The
 * stock and credit lists are rebuilt from scratch on every read. Each picks one of two hard-coded
 * sets by an offline flag, then switches entries on or off from Global and LoginAccountManager
 * state. The future, option and apex lists are built on first read and cached. A single shared
 * instance listens to account login, account logout and mobile-login events, adjusts or drops
 * cached lists, and raises OnFunctionUpdated so views can read the properties again; Dispose
 * detaches those listeners.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// Implements IDisposable only to detach the event handlers that the private constructor
    /// attaches; it holds no other resources.
    /// </summary>
    public class FunctionManager : IDisposable
    {
        /// <summary>
        /// The only instance: the constructor is private, so the three event subscriptions are made
        /// once, when the type is initialized.
        /// </summary>
        public static readonly FunctionManager Instance = new FunctionManager();
        /// <summary>
        /// Raised at the end of each login, logout or mobile-login handler, always with null
        /// EventArgs, so subscribers must not read the second argument.
        /// </summary>
        public event EventHandler OnFunctionUpdated;

        /// <summary>
        /// Backing lists. stockFunctions and creditFunctions are discarded and rebuilt on every
        /// property read; the other three are filled on first read and reused until set to null.
        /// </summary>
        private List<Function> stockFunctions;
        private List<Function> creditFunctions;
        /// <summary>
        /// Set back to null only when the mobile login is gone, so the next FutureFunctions read
        /// rebuilds it with the constructor defaults.
        /// </summary>
        private List<Function> futureFunctions;
        /// <summary>
        /// Never reset in this class, so once built the same list and items are returned for the
        /// life of the instance; optionFunctions and apexFunctions are both in this position.
        /// </summary>
        private List<Function> optionFunctions;
        private List<Function> apexFunctions;
        /// <summary>
        /// Subscribes to the static login and logout sources; Dispose removes exactly these three
        /// handlers.
        /// </summary>
        private FunctionManager()
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.SKAccountLogined += Default_SKAccountLogined;
            Global.OnLoginedMobileNoUpdated += Global_OnLoginedMobileNoUpdated;
        }

        /// <summary>
        /// Drops the cached list of the logged-out asset type; a logout of any other type changes
        /// no list but still raises OnFunctionUpdated. Because the stock and credit getters rebuild
        /// on each read anyway, the effect is that the old list and its items are released until
        /// the next read.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                stockFunctions = null;
            }
            else if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                creditFunctions = null;
            }
            OnFunctionUpdated?.Invoke(this, null);
        }

        /// <summary>
        /// Reacts to a change of the mobile login. When logged in, it makes every future entry
        /// visible and turns on the stock asset-analysis entry. When logged out, it drops the
        /// future list, so the conditional-order entry built with false is hidden again after the
        /// rebuild.
        /// </summary>
        private void Global_OnLoginedMobileNoUpdated(object sender, EventArgs e)
        {
            if (Global.MobileLogined())
            {
                // If the list is not cached yet, the getter builds it and already makes everything
                // visible, because MobileLogined is true here; this loop matters for a list that
                // was cached before the mobile login.
                FutureFunctions.ForEach(x => x.Visible = true);

                // This read of StockFunctions builds a new list, and the getter already turns this
                // entry on when MobileLogined is true, so the line repeats that on the new items.
                // Both hard-coded stock sets contain this name, so Find returns an item rather
                // than null. The change lives only in this list; the next read clears it and
                // builds fresh items.
                var assetInfo = StockFunctions.Find(x => x.Name == "资产分析");
                //设置为可见
                assetInfo.Visible = true;
            }
            else
            {
                // Nulling instead of hiding items: the next FutureFunctions read rebuilds the
                // list, and with MobileLogined false the getter skips its all-visible pass.
                futureFunctions = null;
            }
            OnFunctionUpdated?.Invoke(this, null);
        }

        /// <summary>
        /// Handles a trading-account login; the same args type is used as for logout, and
        /// LogoutedAccountType carries the type that just logged in. Every entry of the matching
        /// list except asset analysis is made visible.
        /// </summary>
        private void Default_SKAccountLogined(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                // Reading StockFunctions builds a fresh list, so this loop works on new items.
                // Among them it also turns back on the node-to-node transfer entries that the
                // getter hid for a single-node setup, but only within this list, which the next
                // read replaces.
                StockFunctions.ForEach(x =>
                {
                    // Asset analysis is left to its own rule in the getter: a product account or,
                    // for stock, a mobile login.
                    if (x.Name != "资产分析")
                    {
                        x.Visible = true;
                    }
                });
            }
            else if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                // Same pass for credit. Here the getter's asset-analysis rule checks only the
                // product account, so a mobile login does not enable it.
                CreditFunctions.ForEach(x =>
                {
                    if (x.Name != "资产分析")
                    {
                        x.Visible = true;
                    }
                });
            }
            OnFunctionUpdated?.Invoke(this, null);
        }

        /// <summary>
        /// Returns a newly built stock list on every read; callers get new Function objects each
        /// time.
        /// </summary>
        public List<Function> StockFunctions
        {
            get
            {
                // Clearing empties the list returned to any earlier caller, so a reference kept
                // from a previous read becomes an empty list. Nothing carries over, including
                // Visible changes made by the event handlers.
                if (stockFunctions != null)
                {
                    stockFunctions.Clear();
                    stockFunctions = null;
                }

                // Always true after the block above, which is why the list is rebuilt on every
                // read.
                if (stockFunctions == null)
                {
                    // The offline set also includes the stock 火流星 entry (code HLX). It uses the
                    // code JJRG for 基金认购 and TYHGNHG for 通用回购逆回购, where the other set uses CNRG
                    // and GZNHG. Names, order, descriptions and trailing flags otherwise match.
                    if (Global.HlyOfflineStatus)
                    {
                        stockFunctions = new List<Function> {
                        new Function(AppAssetType.Stock, "证券交易", "ZQJY","支持包括可转债和港股在内的股票/债券/基金交易，包括下单、改单、撤单和成交功能。", true),
                        new Function(AppAssetType.Stock, "一键操作", "YJCZ","包含一键平仓、一键成交、一键撤单等一键操作。", true),
                        new Function(AppAssetType.Stock, "基金认购", "JJRG", "用于新股、新债、可转债等场内标的的认购", true),
                        new Function(AppAssetType.Stock, "ETF申赎", "ETFSGSH","用于ETF的申购和赎回。", true),
                        new Function(AppAssetType.Stock, "LOF申赎", "LOFSGSH","用于LOF基金的申购和赎回。", true),
                        new Function(AppAssetType.Stock, "债券转股", "ZQZG","支持处于可转期的债券转股票。", true),
                        new Function(AppAssetType.Stock, "债券回售", "ZQHS","支持处于回售期的债券回售或处于撤销期的债券回售撤销。", true),
                        new Function(AppAssetType.Stock, "配股配债", "PGPZ","配股配债指上市公司向原股东优先出售新发行的股票或债券，您可通过该功能进行申购。", true),
                        new Function(AppAssetType.Stock, "新股申购", "XGSG","新股和新债申购。", true),
                        new Function(AppAssetType.Stock, "京市发行", "JSFX","北交所新股申购。", true),
                        new Function(AppAssetType.Stock, "智能打新", "ZNDX","新股新债自动申购。", true),
                        new Function(AppAssetType.Stock, "通用回购逆回购", "TYHGNHG","全称是“债券质押式逆回购”，通俗讲就是把您的闲钱按照一定的利率，一定的期限借出去，别人以债券作为抵押品，到期付给您利息，并由国家清算机构担保交收。", true),
                        new Function(AppAssetType.Stock, "定时逆回购", "DSNHG","交易结束前定时逆回购，最大化利用资金。", false),
                        new Function(AppAssetType.Stock, "柜台间资金调拨", "ZJDB","内部系统资金划转。", true),
                        new Function(AppAssetType.Stock, "银证转账", "YZZZ","入金、出金即刻到账。", true),
                        new Function(AppAssetType.Stock, "节点间资金调拨", "ZJNZ","适用于不同节点间的资金转移。", true) ,
                        new Function(AppAssetType.Stock, "节点间持仓调拨", "CCNZ", "适用于不同节点间的持仓转移。", true) ,
                        new Function(AppAssetType.Stock, "鑫金宝", "XJB","自动赚收益，随时可交易\r\n●享收益：自动转入，收益天天算，周末收益不停歇\r\n●享可用：鑫金宝计入证券可用资金，证券交易不影响\r\n●低风险：申购货币基金，随时解约，全部赎回不担忧", true) ,
                        new Function(AppAssetType.Stock, "火流星(证券)", "HLX","适用于涨停板抢单和跌停板跑单。", true) ,
                        new Function(AppAssetType.Stock, "智能调仓", "ZNTC","可选择按数量或按金额调仓，设置目标仓位，基于我的持仓，计算出执行仓位数量", true)  ,
                        new Function(AppAssetType.Stock, "ETF套利", "ETFTL","用于实现ETF的一二级市场套利。", true)  ,
                        new Function(AppAssetType.Stock, "算法交易", "SFJY", "算法交易，这里特指订单的执行算法，包括TWAP(Time Weighted Average Price)时间加权平均价格算法、VWAP(Volume Weighted Average Price)成交量加权平均价格算法、PoV(Percent of Volume)比例成交算法、(Iceberg Orders)冰山订单。\r\n算法交易支持篮子，通过查看股票的分时走势图，能更有效的控制成本。一般用于减持和定量分析。", false),
                        new Function(AppAssetType.Stock, "篮子交易", "LZJY","篮子交易，是指通过自建篮子或导入篮子，并完成一个股票组合的买卖。\r\n篮子交易支持算法，通过批量操作和补单功能，更多强调对篮子的完成度管理，一般用于批量建仓或清仓。", true) ,
                        new Function(AppAssetType.Stock, "预埋单", "YMD","委托本地预埋，先编辑后发送。", true),
                        new Function(AppAssetType.Stock, "定时单", "DSD", "定时单可以指定证券在规定的时间内完成买卖操作",false),
                        new Function(AppAssetType.Stock, "条件单", "TJD", "条件单以行情变化或服务器时间触发自动下的委托单。其他策略单都是条件单基础上，针对各场景的增强条件单。", true),
                        new Function(AppAssetType.Stock, "组合条件单", "ZHTJD", "可自由组合一个或多个条件，当条件逻辑满足时自动下委托单。\r\n注意：组合条件单在客户端触发，退出账户或退出客户端将终止此功能。", false),
                        new Function(AppAssetType.Stock, "网格交易", "WGJY", "网格交易，是围绕基准价，每当价格下跌时，在触发点位执行买入操作；每当上升时，在触发点位执行卖出操作。实际的交易中，将股票价格的上下空间按一定固定间隔隔成一个个的格子，一般以固定百分比作为固定间隔，在指定的价格位置进行的买入卖出操作。", false),
                        new Function(AppAssetType.Stock, "我的资产", "WDZC","可查看各个市场账户的资产信息及资产汇总信息。", true),
                        new Function(AppAssetType.Stock, "历史信息查询", "LSXXCX","可根据日期查询历史交易信息并支持导出。", true),
                        new Function(AppAssetType.Stock, "当日信息查询", "DRXXCX","可查看当日交易信息并支持导出。", true),
                        new Function(AppAssetType.Stock, "资产分析", "ZCFX", "资产盈亏一目了然。", false),
                        new Function(AppAssetType.Stock, "修改密码", "XGMM","修改现货交易密码。", true),
                        new Function(AppAssetType.Stock, "港股通", "GGT","买卖规定范围内的香港联交所上市的股票。", true) ,

                        new Function(AppAssetType.Stock, "盘后定价交易", "PHDJJY","交易后，根据当日收盘价进行买卖股票。", true) ,
                        new Function(AppAssetType.Stock, "批量委托", "PLWT","支持全节点委托，支持窗口多开。", true) };
                    }
                    else
                    {
                        stockFunctions = new List<Function> {
                        new Function(AppAssetType.Stock, "证券交易", "ZQJY","支持包括可转债和港股在内的股票/债券/基金交易，包括下单、改单、撤单和成交功能。", true),
                        new Function(AppAssetType.Stock, "一键操作", "YJCZ","包含一键平仓、一键成交、一键撤单等一键操作。", true),
                        new Function(AppAssetType.Stock, "基金认购", "CNRG", "用于新股、新债、可转债等场内标的的认购", true),
                        new Function(AppAssetType.Stock, "ETF申赎", "ETFSGSH","用于ETF的申购和赎回。", true),
                        new Function(AppAssetType.Stock, "LOF申赎", "LOFSGSH","用于LOF基金的申购和赎回。", true),
                        new Function(AppAssetType.Stock, "债券转股", "ZQZG","支持处于可转期的债券转股票。", true),
                        new Function(AppAssetType.Stock, "债券回售", "ZQHS","支持处于回售期的债券回售或处于撤销期的债券回售撤销。", true),
                        new Function(AppAssetType.Stock, "配股配债", "PGPZ","配股配债指上市公司向原股东优先出售新发行的股票或债券，您可通过该功能进行申购。", true),
                        new Function(AppAssetType.Stock, "新股申购", "XGSG","新股和新债申购。", true),
                        new Function(AppAssetType.Stock, "京市发行", "JSFX","北交所新股申购。", true),
                        new Function(AppAssetType.Stock, "智能打新", "ZNDX","新股新债自动申购。", true),
                        new Function(AppAssetType.Stock, "通用回购逆回购", "GZNHG","全称是“债券质押式逆回购”，通俗讲就是把您的闲钱按照一定的利率，一定的期限借出去，别人以债券作为抵押品，到期付给您利息，并由国家清算机构担保交收。", true),
                        new Function(AppAssetType.Stock, "定时逆回购", "DSNHG","交易结束前定时逆回购，最大化利用资金。", false),
                        new Function(AppAssetType.Stock, "柜台间资金调拨", "ZJDB","内部系统资金划转。", true),
                        new Function(AppAssetType.Stock, "银证转账", "YZZZ","入金、出金即刻到账。", true),
                        new Function(AppAssetType.Stock, "节点间资金调拨", "ZJNZ","适用于不同节点间的资金转移。", true) ,
                        new Function(AppAssetType.Stock, "节点间持仓调拨", "CCNZ", "适用于不同节点间的持仓转移。", true) ,
                        new Function(AppAssetType.Stock, "鑫金宝", "XJB","自动赚收益，随时可交易\r\n●享收益：自动转入，收益天天算，周末收益不停歇\r\n●享可用：鑫金宝计入证券可用资金，证券交易不影响\r\n●低风险：申购货币基金，随时解约，全部赎回不担忧", true) ,
                        new Function(AppAssetType.Stock, "智能调仓", "ZNTC","可选择按数量或按金额调仓，设置目标仓位，基于我的持仓，计算出执行仓位数量", true)  ,
                        new Function(AppAssetType.Stock, "ETF套利", "ETFTL","用于实现ETF的一二级市场套利。", true)  ,
                        new Function(AppAssetType.Stock, "算法交易", "SFJY", "算法交易，这里特指订单的执行算法，包括TWAP(Time Weighted Average Price)时间加权平均价格算法、VWAP(Volume Weighted Average Price)成交量加权平均价格算法、PoV(Percent of Volume)比例成交算法、(Iceberg Orders)冰山订单。\r\n算法交易支持篮子，通过查看股票的分时走势图，能更有效的控制成本。一般用于减持和定量分析。", false),
                        new Function(AppAssetType.Stock, "篮子交易", "LZJY","篮子交易，是指通过自建篮子或导入篮子，并完成一个股票组合的买卖。\r\n篮子交易支持算法，通过批量操作和补单功能，更多强调对篮子的完成度管理，一般用于批量建仓或清仓。", true) ,
                        new Function(AppAssetType.Stock, "预埋单", "YMD","委托本地预埋，先编辑后发送。", true),
                        new Function(AppAssetType.Stock, "定时单", "DSD", "定时单可以指定证券在规定的时间内完成买卖操作",false),
                        new Function(AppAssetType.Stock, "条件单", "TJD", "条件单以行情变化或服务器时间触发自动下的委托单。其他策略单都是条件单基础上，针对各场景的增强条件单。", true),
                        new Function(AppAssetType.Stock, "组合条件单", "ZHTJD", "可自由组合一个或多个条件，当条件逻辑满足时自动下委托单。\r\n注意：组合条件单在客户端触发，退出账户或退出客户端将终止此功能。", false),
                        new Function(AppAssetType.Stock, "网格交易", "WGJY", "网格交易，是围绕基准价，每当价格下跌时，在触发点位执行买入操作；每当上升时，在触发点位执行卖出操作。实际的交易中，将股票价格的上下空间按一定固定间隔隔成一个个的格子，一般以固定百分比作为固定间隔，在指定的价格位置进行的买入卖出操作。", false),
                        new Function(AppAssetType.Stock, "我的资产", "WDZC","可查看各个市场账户的资产信息及资产汇总信息。", true),
                        new Function(AppAssetType.Stock, "历史信息查询", "LSXXCX","可根据日期查询历史交易信息并支持导出。", true),
                        new Function(AppAssetType.Stock, "当日信息查询", "DRXXCX","可查看当日交易信息并支持导出。", true),
                        new Function(AppAssetType.Stock, "资产分析", "ZCFX", "资产盈亏一目了然。", false),
                        new Function(AppAssetType.Stock, "修改密码", "XGMM","修改现货交易密码。", true),
                        new Function(AppAssetType.Stock, "港股通", "GGT","买卖规定范围内的香港联交所上市的股票。", true)  ,
                        new Function(AppAssetType.Stock, "盘后定价交易", "PHDJJY","交易后，根据当日收盘价进行买卖股票。", true) ,
                        new Function(AppAssetType.Stock, "批量委托", "PLWT","支持全节点委托，支持窗口多开。", true) };
                    }
                }

                // Visibility rules run after the build. Each rule only sets Visible in one
                // direction, so an entry whose condition fails keeps whatever the Function
                // constructor gave it.
                stockFunctions.ForEach(
                    x =>
                    {
                        // These five entries are built with false in the last constructor argument
                        // and are turned on only while a stock trading account is logged in. For
                        // example, with SkStockLogined true, 定时单 comes back visible; with it
                        // false, 定时单 stays as built.
                        if (new string[] { "定时单", "算法交易", "网格交易", "组合条件单", "定时逆回购" }.Contains(x.Name))
                        {
                            if (Global.SkStockLogined())
                            {
                                x.Visible = true;
                            }
                        }

                        // The entry is turned on for a product account among the logged-in stock
                        // user ids, or for any mobile login; otherwise it stays as built with
                        // false.
                        if (x.Name == "资产分析")
                        {
                            //不是产品传统用户，做些设置
                            if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Stock, Global.LoginedStockUserIdAll) || Global.MobileLogined())
                            {
                                x.Visible = true;
                            }
                        }

                        //节点间功能控制
                        if (x.Name == "节点间资金调拨" || x.Name == "节点间持仓调拨")
                        {
                            // This rule only hides. For example, with B_Stock_Single_Node true,
                            // 节点间资金调拨 and 节点间持仓调拨 come back hidden on every read even though both
                            // are built with true.
                            if (Global.B_Stock_Single_Node)
                            {
                                x.Visible = false;
                            }
                        }
                    });
                return stockFunctions;
            }
        }
        /// <summary>
        /// Uses the same rebuild-on-read scheme as StockFunctions, driven by the credit offline
        /// flag and credit login state, with the same effect of emptying lists handed out earlier.
        /// </summary>
        public List<Function> CreditFunctions
        {
            get
            {
                if (creditFunctions != null)
                {
                    creditFunctions.Clear();
                    creditFunctions = null;
                }

                if (creditFunctions == null)
                {
                    // The two credit sets differ only in that the offline one includes the credit
                    // 火流星 entry (code HLX); the other entries, their order and their flags match.
                    if (Global.HlyCreidtOfflineStatus)
                    {
                        creditFunctions = new List<Function> {
                        new Function(AppAssetType.Credit, "两融交易", "LRJY","支持A股股票/债券/基金的交易和融资融券，包括下单、改单、撤单和成交功能。", true),
                        new Function(AppAssetType.Credit, "一键操作", "YJCZ","包含一键平仓、一键成交、一键撤单等一键操作。", true),
                        new Function(AppAssetType.Credit, "融资买入", "RZMR","融资买入股票。", true),
                        new Function(AppAssetType.Credit, "融券卖出", "RQMC","融券卖出股票。", true),
                        new Function(AppAssetType.Credit, "火流星(两融)", "HLX","适用于涨停板抢单和跌停板跑单。", true),
                        new Function(AppAssetType.Credit, "还款还券", "HKHQ","包含直接还款、卖券还款、直接还券、买券还券。", true),
                        new Function(AppAssetType.Credit, "担保品划转", "DBPHZ","证券、两融之间担保品划转。", true),
                        new Function(AppAssetType.Credit, "合约展期", "HYZQ","用于申请融资融券合约展期。", true),
                        new Function(AppAssetType.Credit, "授信额度变更", "SXEDBG","用于申请变更授信额度。", true),
                        new Function(AppAssetType.Credit, "债券转股", "ZQZG","支持处于可转期的债券转股票。", true),
                        new Function(AppAssetType.Credit, "债券回售", "ZQHS","支持处于回售期的债券回售或处于撤销期的债券回售撤销。", true),
                        new Function(AppAssetType.Credit, "新股申购", "XGSG","新股和新债申购。", true),
                        new Function(AppAssetType.Credit, "配股配债", "PGPZ","配股配债指上市公司向原股东优先出售新发行的股票或债券，您可通过该功能进行申购。", true),
                        new Function(AppAssetType.Credit, "柜台间资金调拨", "ZJDB","内部系统资金划转。", true),
                        new Function(AppAssetType.Credit, "银证转账", "YZZZ","入金、出金即刻到账。", true),
                        new Function(AppAssetType.Credit, "节点间资金调拨", "ZJNZ","适用于不同节点间的资金转移。", true) ,
                        new Function(AppAssetType.Credit, "智能调仓", "ZNTC","可选择按数量或按金额调仓，设置目标仓位，基于我的持仓，计算出执行仓位数量", true)  ,
                        new Function(AppAssetType.Credit, "篮子交易", "LZJY","篮子交易，是指通过自建篮子或导入篮子，并完成一个股票组合的买卖。\r\n篮子交易支持算法，通过批量操作和补单功能，更多强调对篮子的完成度管理，一般用于批量建仓或清仓。", true) ,
                        new Function(AppAssetType.Credit, "算法交易", "SFJY", "算法交易，这里特指订单的执行算法，包括TWAP(Time Weighted Average Price)时间加权平均价格算法、VWAP(Volume Weighted Average Price)成交量加权平均价格算法、PoV(Percent of Volume)比例成交算法、(Iceberg Orders)冰山订单。\r\n算法交易支持篮子，通过查看股票的分时走势图，能更有效的控制成本。一般用于减持和定量分析。", false),
                        new Function(AppAssetType.Credit, "预埋单", "YMD","委托本地预埋，先编辑后发送。", true),
                        new Function(AppAssetType.Credit, "定时单", "DSD", "定时单可以指定证券在规定的时间内完成买卖操作",false),
                        new Function(AppAssetType.Credit, "条件单", "TJD", "条件单以行情变化或服务器时间触发自动下的委托单。其他策略单都是条件单基础上，针对各场景的增强条件单。", true),
                        new Function(AppAssetType.Credit, "组合条件单", "ZHTJD", "可自由组合一个或多个条件，当条件逻辑满足时自动下委托单。\r\n注意：组合条件单在客户端触发，退出账户或退出客户端将终止此功能。", false),
                        new Function(AppAssetType.Credit, "网格交易", "WGJY", "网格交易，是围绕基准价，每当价格下跌时，在触发点位执行买入操作；每当上升时，在触发点位执行卖出操作。实际的交易中，将股票价格的上下空间按一定固定间隔隔成一个个的格子，一般以固定百分比作为固定间隔，在指定的价格位置进行的买入卖出操作。\r\n*资金不足/持仓不足时，可以融资融券代替。", false),
                        new Function(AppAssetType.Credit, "我的资产", "WDZC","可查看各个市场账户的资产信息及资产汇总信息。", true),
                        new Function(AppAssetType.Credit, "历史信息查询", "LSXXCX","可根据日期查询历史交易信息并支持导出。", true),
                        new Function(AppAssetType.Credit, "当日信息查询", "DRXXCX","可查看当日交易信息并支持导出。", true),
                        new Function(AppAssetType.Credit, "资产分析", "ZCFX", "资产盈亏一目了然。", false),
                        new Function(AppAssetType.Credit, "修改密码", "XGMM","修改两融交易密码。", true),
                        new Function(AppAssetType.Credit, "批量委托", "PLWT","支持全节点委托，支持窗口多开。", true) };
                    }
                    else
                    {
                        creditFunctions = new List<Function> {
                        new Function(AppAssetType.Credit, "两融交易", "LRJY","支持A股股票/债券/基金的交易和融资融券，包括下单、改单、撤单和成交功能。", true),
                        new Function(AppAssetType.Credit, "一键操作", "YJCZ","包含一键平仓、一键成交、一键撤单等一键操作。", true),
                        new Function(AppAssetType.Credit, "融资买入", "RZMR","融资买入股票。", true),
                        new Function(AppAssetType.Credit, "融券卖出", "RQMC","融券卖出股票。", true),
                        new Function(AppAssetType.Credit, "还款还券", "HKHQ","包含直接还款、卖券还款、直接还券、买券还券。", true),
                        new Function(AppAssetType.Credit, "担保品划转", "DBPHZ","证券、两融之间担保品划转。", true),
                        new Function(AppAssetType.Credit, "合约展期", "HYZQ","用于申请融资融券合约展期。", true),
                        new Function(AppAssetType.Credit, "授信额度变更", "SXEDBG","用于申请变更授信额度。", true),
                        new Function(AppAssetType.Credit, "债券转股", "ZQZG","支持处于可转期的债券转股票。", true),
                        new Function(AppAssetType.Credit, "债券回售", "ZQHS","支持处于回售期的债券回售或处于撤销期的债券回售撤销。", true),
                        new Function(AppAssetType.Credit, "新股申购", "XGSG","新股和新债申购。", true),
                        new Function(AppAssetType.Credit, "配股配债", "PGPZ","配股配债指上市公司向原股东优先出售新发行的股票或债券，您可通过该功能进行申购。", true),
                        new Function(AppAssetType.Credit, "柜台间资金调拨", "ZJDB","内部系统资金划转。", true),
                        new Function(AppAssetType.Credit, "银证转账", "YZZZ","入金、出金即刻到账。", true),
                        new Function(AppAssetType.Credit, "节点间资金调拨", "ZJNZ","适用于不同节点间的资金转移。", true) ,
                        new Function(AppAssetType.Credit, "智能调仓", "ZNTC","可选择按数量或按金额调仓，设置目标仓位，基于我的持仓，计算出执行仓位数量", true)  ,
                        new Function(AppAssetType.Credit, "篮子交易", "LZJY","篮子交易，是指通过自建篮子或导入篮子，并完成一个股票组合的买卖。\r\n篮子交易支持算法，通过批量操作和补单功能，更多强调对篮子的完成度管理，一般用于批量建仓或清仓。", true) ,
                        new Function(AppAssetType.Credit, "算法交易", "SFJY", "算法交易，这里特指订单的执行算法，包括TWAP(Time Weighted Average Price)时间加权平均价格算法、VWAP(Volume Weighted Average Price)成交量加权平均价格算法、PoV(Percent of Volume)比例成交算法、(Iceberg Orders)冰山订单。\r\n算法交易支持篮子，通过查看股票的分时走势图，能更有效的控制成本。一般用于减持和定量分析。", false),
                        new Function(AppAssetType.Credit, "预埋单", "YMD","委托本地预埋，先编辑后发送。", true),
                        new Function(AppAssetType.Credit, "定时单", "DSD", "定时单可以指定证券在规定的时间内完成买卖操作",false),
                        new Function(AppAssetType.Credit, "条件单", "TJD", "条件单以行情变化或服务器时间触发自动下的委托单。其他策略单都是条件单基础上，针对各场景的增强条件单。", true),
                        new Function(AppAssetType.Credit, "组合条件单", "ZHTJD", "可自由组合一个或多个条件，当条件逻辑满足时自动下委托单。\r\n注意：组合条件单在客户端触发，退出账户或退出客户端将终止此功能。", false),
                        new Function(AppAssetType.Credit, "网格交易", "WGJY", "网格交易，是围绕基准价，每当价格下跌时，在触发点位执行买入操作；每当上升时，在触发点位执行卖出操作。实际的交易中，将股票价格的上下空间按一定固定间隔隔成一个个的格子，一般以固定百分比作为固定间隔，在指定的价格位置进行的买入卖出操作。\r\n*资金不足/持仓不足时，可以融资融券代替。", false),
                        new Function(AppAssetType.Credit, "我的资产", "WDZC","可查看各个市场账户的资产信息及资产汇总信息。", true),
                        new Function(AppAssetType.Credit, "历史信息查询", "LSXXCX","可根据日期查询历史交易信息并支持导出。", true),
                        new Function(AppAssetType.Credit, "当日信息查询", "DRXXCX","可查看当日交易信息并支持导出。", true),
                        new Function(AppAssetType.Credit, "资产分析", "ZCFX", "资产盈亏一目了然。", false),
                        new Function(AppAssetType.Credit, "修改密码", "XGMM","修改两融交易密码。", true),

                        new Function(AppAssetType.Credit, "批量委托", "PLWT","支持全节点委托，支持窗口多开。", true) };
                    }
                }

                // As for stock, each rule below only sets Visible one way, and entries not matched
                // keep their built value.
                creditFunctions.ForEach(
                    x =>
                    {
                        // There are four entries gated on SkCreditLogined; the credit lists have
                        // no 定时逆回购, so that name is not part of this set.
                        if (new string[] { "定时单", "算法交易", "组合条件单", "网格交易", }.Contains(x.Name))
                        {
                            if (Global.SkCreditLogined())
                            {
                                x.Visible = true;
                            }
                        }

                        // Only the product-account check applies here; unlike the stock rule, a
                        // mobile login does not turn this entry on.
                        if (x.Name == "资产分析")
                        {
                            //不是产品传统用户，做些设置
                            if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Credit, Global.LoginedCreditUserIdAll))
                            {
                                x.Visible = true;
                            }
                        }

                        //节点间功能控制
                        if (x.Name == "节点间资金调拨" || x.Name == "节点间持仓调拨")
                        {
                            // The credit lists contain 节点间资金调拨 but no 节点间持仓调拨, so with
                            // B_Credit_Single_Node true only the funds-transfer entry is hidden.
                            if (Global.B_Credit_Single_Node)
                            {
                                x.Visible = false;
                            }
                        }
                    });
                return creditFunctions;
            }
        }
        /// <summary>
        /// The list is built once and cached until the mobile-login handler sets it to null.
        /// </summary>
        public List<Function> FutureFunctions
        {
            get
            {
                if (futureFunctions == null)
                {
                    futureFunctions = new List<Function> {
                    new Function(AppAssetType.Future, "期货交易", "QHJY","支持期货交易，包括下单、改单、撤单和成交功能。", true),
                    new Function(AppAssetType.Future, "一键操作", "YJCZ","包含一键平仓、一键成交、一键撤单等一键操作。", true),
                    new Function(AppAssetType.Future, "结算单", "JSD","可查询指定日期的结算单。", true),
                    new Function(AppAssetType.Future, "银期转账", "YQZZ","入金、出金即刻到账。", true),
                     new Function(AppAssetType.Future, "天秤座", "TCZ", "跨期/跨市价差智能套利。", true),
                    new Function(AppAssetType.Future, "条件单", "TJD", "条件单以行情变化触发自动下的委托单。其他策略单都是条件单基础上，针对各场景的增强条件单。", false) ,
                    new Function(AppAssetType.Future, "网格交易回测", "WGJYHC", "网格交易，是围绕基准价，每当价格下跌时，在触发点位执行买入操作；每当上升时，在触发点位执行卖出操作。实际的交易中，将股票价格的上下空间按一定固定间隔隔成一个个的格子，一般以固定百分比作为固定间隔，在指定的价格位置进行的买入卖出操作。", true),
                    new Function(AppAssetType.Future, "我的资产", "WDZC","可查看各个市场账户的资产信息及资产汇总信息。", true),
                    new Function(AppAssetType.Future, "当日信息查询", "DRXXCX","可查看当日交易信息并支持导出。", true),
                    new Function(AppAssetType.Future, "修改密码", "XGMM","修改期货交易或资金密码。", true) ,
                     new Function(AppAssetType.Future, "篮子交易", "LZJY","篮子交易，是指通过自建篮子或导入篮子，并完成一个期货组合的买卖。\r\n通过批量操作和补单功能，更多强调对篮子的完成度管理，一般用于批量建仓或清仓。", true) };

                    // This is checked only at build time: with a mobile login, every future entry
                    // becomes visible, including the conditional-order entry built with false. A
                    // list built before the mobile login is updated by the handler instead.
                    if (Global.MobileLogined())
                    {
                        futureFunctions.ForEach(x => x.Visible = true);
                    }
                }
                return futureFunctions;
            }
        }
        /// <summary>
        /// The list is built once on first read, and no rules adjust its visibility, so each entry
        /// keeps what its constructor gave it.
        /// </summary>
        public List<Function> OptionFunctions
        {
            get
            {
                if (optionFunctions == null)
                {
                    optionFunctions = new List<Function> {
                    new Function(AppAssetType.Option, "期权交易", "QQJY","支持期权交易，包括下单、改单、撤单和成交功能。", true),
                    new Function(AppAssetType.Option, "一键操作", "YJCZ","包含一键平仓、一键成交、一键撤单等一键操作。", true),
                    new Function(AppAssetType.Option, "行权", "XQ","支持处于行权日的期权行权。", true),
                    new Function(AppAssetType.Option, "备兑锁定", "BDSD","锁定/解锁合约标的证券。", true),
                    new Function(AppAssetType.Option, "组合策略", "ZHCL","构建/拆分期权组合策略。", true),
                    new Function(AppAssetType.Option, "银衍转账", "YYZZ","入金、出金即刻到账。", true),
                    new Function(AppAssetType.Option, "柜台间资金调拨", "ZJDB","内部系统资金划转。", true),
                    new Function(AppAssetType.Option, "我的资产", "WDZC","可查看各个市场账户的资产信息及资产汇总信息。", true),
                    new Function(AppAssetType.Option, "历史信息查询", "LSXXCX","可根据日期查询历史交易信息并支持导出。", true),
                    new Function(AppAssetType.Option, "当日信息查询", "DRXXCX","可查看当日交易信息并支持导出。", true),
                    new Function(AppAssetType.Option, "修改密码", "XGMM","修改期权交易密码。", true)};
                }
                return optionFunctions;
            }
        }
        /// <summary>
        /// A separately cached list whose entries are all tagged AppAssetType.Stock and all built
        /// with true, including algorithmic and grid trading that the stock list gates on login. No
        /// visibility rules or event handlers touch it.
        /// </summary>
        public List<Function> ApexFunctions
        {
            get
            {
                if (apexFunctions == null)
                {
                    apexFunctions = new List<Function> {
                    new Function(AppAssetType.Stock, "证券交易", "ZQJY","支持包括可转债和港股在内的股票/债券/基金交易，包括下单、改单、撤单和成交功能。", true),
                    new Function(AppAssetType.Stock, "基金认购", "JJRG", "用于新股、新债、可转债等场内标的的认购", true),
                    new Function(AppAssetType.Stock, "京市发行", "JSFX","北交所新股申购。", true) ,
                    new Function(AppAssetType.Stock, "智能调仓", "ZNTC","可选择按数量或按金额调仓，设置目标仓位，基于我的持仓，计算出执行仓位数量", true)  ,
                    new Function(AppAssetType.Stock, "ETF套利", "ETFTL","用于实现ETF的一二级市场套利。", true)  ,
                    new Function(AppAssetType.Stock, "算法交易", "SFJY", "算法交易，这里特指订单的执行算法，包括TWAP(Time Weighted Average Price)时间加权平均价格算法、VWAP(Volume Weighted Average Price)成交量加权平均价格算法、PoV(Percent of Volume)比例成交算法、(Iceberg Orders)冰山订单。\r\n算法交易支持篮子，通过查看股票的分时走势图，能更有效的控制成本。一般用于减持和定量分析。", true),
                    new Function(AppAssetType.Stock, "篮子交易", "LZJY","篮子交易，是指通过自建篮子或导入篮子，并完成一个股票组合的买卖。\r\n篮子交易支持算法，通过批量操作和补单功能，更多强调对篮子的完成度管理，一般用于批量建仓或清仓。", true) ,
                    new Function(AppAssetType.Stock, "网格交易", "WGJY", "网格交易，是围绕基准价，每当价格下跌时，在触发点位执行买入操作；每当上升时，在触发点位执行卖出操作。实际的交易中，将股票价格的上下空间按一定固定间隔隔成一个个的格子，一般以固定百分比作为固定间隔，在指定的价格位置进行的买入卖出操作。", true),
                    new Function(AppAssetType.Stock, "我的资产", "WDZC","可查看各个市场账户的资产信息及资产汇总信息。", true),
                    new Function(AppAssetType.Stock, "当日信息查询", "DRXXCX","可查看当日交易信息并支持导出。", true)};
                }
                return apexFunctions;
            }
        }

        /// <summary>
        /// Detaches the three handlers attached in the constructor. Afterwards the properties still
        /// build and return lists, but login changes no longer reset them and this class no longer
        /// raises OnFunctionUpdated.
        /// </summary>
        public void Dispose()
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.SKAccountLogined -= Default_SKAccountLogined;
            Global.OnLoginedMobileNoUpdated -= Global_OnLoginedMobileNoUpdated;
        }
    }
}
