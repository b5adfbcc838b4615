using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.Network;
using Jallazo.Common.Utility.Network.Fields;
using Jallazo.Common4;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Common: the code tables, the settings files and the stock rules every module reads. </summary>
    public class CommonTests
    {
        public CommonTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> The encrypted code tables GenerateEnumData writes are decrypted and read both ways, as InitApp loads them. </summary>
        [Fact]
        public void CodeTablesFromTheDataFilesTranslateBothWays()
        {
            Assert.True(EnumTranslateHelper.Instance.LoadEnumData());

            Assert.Equal("买入", EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", '0'));
            Assert.Equal('6', EnumTranslateHelper.Instance.GetEnumByValue("ToraDirection", "逆回购"));
            Assert.Equal("平安银行", EnumTranslateHelper.Instance.GetValueByEnum("StockBankId", "PAYH"));
            Assert.Equal("", EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", 'Z'));
            Assert.Equal('\0', EnumTranslateHelper.Instance.GetEnumByValue("NoSuchTable", "买入"));
        }

        /// <summary> A user's setting is saved encrypted under nativ and comes back when the settings are loaded again. </summary>
        [Fact]
        public void UserSettingSavedEncryptedComesBackOnLoad()
        {
            string user = "u" + Guid.NewGuid().ToString("N");
            UserCustomConifg cfg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.AssetType_Stock, user);
            cfg.IsShowAssetDetail = false;
            UserCustomConifgHelper.Instance.SaveUserCustomConifg(cfg);

            string saved = File.ReadAllText(Path.Combine("nativ", "userCustomConfig.json"));
            Assert.DoesNotContain(user, saved);
            Assert.Contains(JsonConfigHelper.ReadConfig<System.Collections.Generic.List<UserCustomConifg>>(Path.Combine("nativ", "userCustomConfig.json")),
                x => x.UserId == user && !x.IsShowAssetDetail);

            cfg.IsShowAssetDetail = true;
            UserCustomConifgHelper.Instance.LoadUserCustomConifg();
            Assert.False(UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.AssetType_Stock, user).IsShowAssetDetail);
        }

        /// <summary> The private trade settings (here the trading rights) are saved encrypted and are what the next start loads. </summary>
        [Fact]
        public void PrivateSettingsSavedEncryptedAreLoadedAtTheNextStart()
        {
            PrivateSettingConfig current = PrivateSettingConfigManager.PrivateSetting;
            try
            {
                current.StockConfig.TradeRightConfig = new TradeRightConfig
                {
                    TradeRightType_Buy = (char)TradeRightType.ForbidPart,
                    Securitis_FP_Buy = new System.Collections.Generic.List<TradeRightSecurity> { new TradeRightSecurity { SecurityId = "600000", ExchangeId = "SSE" } },
                };
                PrivateSettingConfigManager.SaveCfgToDrive();
                Assert.DoesNotContain("600000", File.ReadAllText(Path.Combine("nativ", "private", "setting.json")));

                PrivateSettingConfigManager.PrivateSetting = new PrivateSettingConfig();
                PrivateSettingConfigManager.LoadCfgFromDrive();

                TradeRightConfig loaded = PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig;
                Assert.Equal((char)TradeRightType.ForbidPart, loaded.TradeRightType_Buy);
                Assert.Equal("600000", Assert.Single(loaded.Securitis_FP_Buy).SecurityId);
            }
            finally
            {
                PrivateSettingConfigManager.PrivateSetting = current;
                current.StockConfig.TradeRightConfig = new PrivateSettingConfig().StockConfig.TradeRightConfig;
                PrivateSettingConfigManager.SaveCfgToDrive();
            }
        }

        /// <summary> A base-data line (fields split by ":#:", codes written as numbers) becomes the security the order forms use. </summary>
        [Fact]
        public void BaseDataStockLineIsParsedByPosition()
        {
            AppInstrumentData kc = StockLine('1', "688001", TTORATstpSecurityTypeType.TORA_TSTP_STP_SHKC, 0);

            Assert.True(kc.IsStock);
            Assert.True(kc.IsSSE());
            Assert.Equal("SSE", kc.ExchangeId);
            Assert.Equal("688001", kc.SecurityId);
            Assert.Equal("科创样本", kc.SecurityName);
            Assert.Equal('1', kc.ProductId);
            Assert.True(kc.IsSHKC);
            Assert.Equal(200, kc.OrderBuyUnit);
            Assert.Equal(0.01m, kc.PriceTick);
            Assert.Null(new AppInstrumentData("688001 科创样本", AppAssetType.AssetType_Stock).SecurityId);
        }

        /// <summary> The order types offered follow the exchange and the board; ST stocks get the limit price only. </summary>
        [Fact]
        public void OrderTypesOfferedFollowExchangeBoardAndStatus()
        {
            var helper = new StockOrderPriceTypeHelper();

            Assert.True(helper.UpdateSecurity(StockLine('1', "600000", TTORATstpSecurityTypeType.TORA_TSTP_STP_SHAShares, 0)));
            Assert.Equal(new[] { "限价", "本方最优", "对手方最优", "最优五档即时成交剩余撤销", "最优五档成交转限价", "盘后定价交易" },
                helper.UsingCombination.Select(x => x.SOPT_Name));
            Assert.False(helper.UpdateSecurity(StockLine('1', "600004", TTORATstpSecurityTypeType.TORA_TSTP_STP_SHAShares, 0)));
            // the limit-only set takes effect for the next security, of the same board as well
            var limitOnly = new StockOrderPriceTypeHelper();
            Assert.True(limitOnly.UpdateSecurity(StockLine('1', "600000", TTORATstpSecurityTypeType.TORA_TSTP_STP_SHAShares, 0)));
            limitOnly.GenOPTWithPriceCombinations();
            Assert.True(limitOnly.UpdateSecurity(StockLine('1', "600004", TTORATstpSecurityTypeType.TORA_TSTP_STP_SHAShares, 0)));
            Assert.Equal(new[] { "限价" }, limitOnly.UsingCombination.Select(x => x.SOPT_Name));

            Assert.True(helper.UpdateSecurity(StockLine('2', "300001", TTORATstpSecurityTypeType.TORA_TSTP_STP_SZGEM, 0)));
            Assert.Equal(7, helper.UsingCombination.Count);
            Assert.Contains(helper.UsingCombination, x => x.SOPT_Name == "全额成交转撤销" && x.SOPT_ExchangeType == TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE);

            // status bit 3: ST
            Assert.True(helper.UpdateSecurity(StockLine('1', "600001", TTORATstpSecurityTypeType.TORA_TSTP_STP_SHAShares, 1 << 3)));
            Assert.Equal(new[] { "限价" }, helper.UsingCombination.Select(x => x.SOPT_Name));
        }

        /// <summary> Smart rebalancing: targets by weight in whole lots, cut down to the cash there is. </summary>
        [Fact]
        public void RebalanceTargetsAreWholeLotsWithinCash()
        {
            var a = new Stock { PrmKey = "A", Weight = 1, Unit = 100, CalcPrice = 10, CurrentQty = 0 };
            var b = new Stock { PrmKey = "B", Weight = 3, Unit = 100, CalcPrice = 20, CurrentQty = 1000 };
            var allocator = new Allocator { InitialCash = 30000, TotalAsset = 100000 };
            allocator.Stocks.Add(a);
            allocator.Stocks.Add(b);

            allocator.Calculate();

            // wanted: A 2500 shares (25000), B 2700 more (54000); 30000 cash scales the buys to 900 and 1000,
            // and the 1000 left buys one more lot of A, the one furthest below its target
            Assert.Equal(1000, a.TargetQty);
            Assert.Equal(2000, b.TargetQty);
            double spent = (a.TargetQty - 0) * a.CalcPrice + (b.TargetQty - 1000) * b.CalcPrice;
            Assert.True(spent <= allocator.InitialCash, spent.ToString());
            Assert.All(allocator.Stocks, s => Assert.Equal(0, s.TargetQty % s.Unit));

            // C's planned buy already meets its target: the cash left goes to D, still below its own
            var c = new Stock { PrmKey = "C", Weight = 1, Unit = 100, CalcPrice = 10, CurrentQty = 0 };
            var d = new Stock { PrmKey = "D", Weight = 1, Unit = 100, CalcPrice = 30, CurrentQty = 100 };
            allocator = new Allocator { InitialCash = 9000, TotalAsset = 10000, Stocks = { c, d } };
            allocator.Calculate();
            Assert.Equal(new[] { 500, 200 }, new[] { c.TargetQty, d.TargetQty });
        }

        /// <summary> A wave row filled from an order (stock or credit) shows the order's own type, not its price type. </summary>
        [Fact]
        public void OrderAndConditionRowsShowTheOrdersType()
        {
            Assert.True(EnumTranslateHelper.Instance.LoadEnumData());
            var stock = new AppToradOrderAndCondOrderData();
            stock.AppToradOrderAndCondOrderData_Set(new AppToraOrderData { OrderPriceType = '2', OrderType = '4' });
            Assert.Equal("条件单", stock.OrderTypeStr);

            var field = new TSTP_CreditTraderApi.CTORATstpOrderField { OrderPriceType = '2', OrderType = '4', Direction = '0' };
            var credit = new AppCreditToradOrderAndCondOrderData();
            credit.AppCreditToradOrderAndCondOrderData_Set(new AppCreditOrderData(field));
            Assert.Equal("条件单", credit.OrderTypeStr);
            credit.AppToradOrderAndCondOrderData_Set(new AppCreditOrderData(new AppCreditOrderData(field)));
            Assert.Equal("条件单", credit.OrderTypeStr);
        }

        /// <summary> A credit conditional order from the older struct keeps its trigger price type and ticks, as the row shows them. </summary>
        [Fact]
        public void CreditConditionalOrderFromTheOlderStructKeepsItsTriggerPrice()
        {
            var field = new Jallazo.Common.structs.stCondOrder { trgOrderPriceType = '2', priceTicks = 2, cOrderPriceType = '2', dLimitPrice = 10 };
            var row = new AppConditionalOrderData(new S10CondOrderData(field));
            Assert.Equal("最新价", row.PriceStr);
            Assert.Equal(2, row.PriceTicks);
        }

        /// <summary> The ETF basket comparison: a member held on both days reads 不变 at the same volume, 调整 at another. </summary>
        [Fact]
        public void BasketMemberOnBothDaysIsUnchangedOrAdjustedByVolume()
        {
            Func<string, string> row = tdVolume => string.Join(":#:", Enumerable.Range(0, 25).Select(i =>
                i == 4 || i == 16 ? "600000" : i == 6 ? "100" : i == 18 ? tdVolume : ""));
            Assert.Equal("不变", new AppETFBasketDiffData(row("100")).DDiffStatus);
            Assert.Equal("调整", new AppETFBasketDiffData(row("200")).DDiffStatus);
        }

        /// <summary> A K-line or time-line reply from the market server is handed on under the instrument (and K-line type) its query was sent for. </summary>
        [Fact]
        public void MarketQueryReplyCarriesTheQueriedInstrument()
        {
            string kline = null, timeline = null;
            var type = typeof(TelnetUtility).Assembly.GetType("Jallazo.Common.Utility.Network.JsonUtility");
            var json = Activator.CreateInstance(type, new TriggerPara(0, s => timeline = s, null, s => kline = s, eTriggerSource.Default));
            type.GetMethod("AddQryRecord").Invoke(json, new object[] { 7, "600000.SH", eKDataType.KDATATYPE_ONE_DAY });
            type.GetMethod("AddQryRecord").Invoke(json, new object[] { 8, "600000.SH", eKDataType.KDATATYPE_ONE_MIN });
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            type.GetMethod("OnRspQryKData", flags).Invoke(json, new object[] { new FtdcRspQryKDataField { Fields = { new FtdcKDataField() } }, new FtdcRspInfoField(), 7, true });
            type.GetMethod("OnRspQryTimeLine", flags).Invoke(json, new object[] { new FtdcRspQryTimeLineField { TradingDay = "20260105", Fields = { new FtdcTimeLineField() } }, new FtdcRspInfoField(), 8, true });

            var k = FtdcRspQryKDataField.Parser.ParseJson(kline);
            Assert.Equal(new object[] { "600000.SH", (int)eKDataType.KDATATYPE_ONE_DAY, 1 }, new object[] { k.InstrumentID, k.KType, k.Fields.Count });
            var t = FtdcRspQryTimeLineField.Parser.ParseJson(timeline);
            Assert.Equal(new object[] { "600000.SH", "20260105", 1 }, new object[] { t.InstrumentID, t.TradingDay, t.Fields.Count });
        }

        /// <summary> A chart that watched several strategy orders and unsubscribes by its id gets no more trade marks for any of them. </summary>
        [Fact]
        public void UnsubscribingAViewByIdDropsAllItsOrders()
        {
            var marks = new System.Collections.Generic.List<string>();
            var s05 = new Jallazo.Common.Utility.OrderMark.cS05Order();
            s05.Subscribe(1, "600000.SH", "11", (code, t, d, p, v, n) => marks.Add(code));
            s05.Subscribe(1, "600000.SH", "12", (code, t, d, p, v, n) => marks.Add(code));
            s05.UnSubscribe(1);
            foreach (var id in new[] { "11", "12" })
                s05.PushTrade(id, new AppCommonFillData { SecurityId = "600000", ExchangeId = '1', Direction = '0', TradeId = id, TradeTime = "09:31:00", FillAmount = 100, FillPrice = 10 }, "1");
            Assert.Empty(marks);
        }

        /// <summary> One stock line of the base data, fields at the positions the parser reads. </summary>
        internal static AppInstrumentData StockLine(char exchange, string code, TTORATstpSecurityTypeType type, long status)
        {
            var fields = new string[34];
            for (int i = 0; i < fields.Length; i++) fields[i] = "";
            fields[1] = "20261214";
            fields[2] = ((int)exchange).ToString();
            fields[3] = code;
            fields[5] = code == "688001" ? "科创样本" : "股票" + code;
            fields[7] = ((int)exchange).ToString();
            fields[8] = ((int)'1').ToString();
            fields[9] = ((int)(char)type).ToString();
            fields[11] = type == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHKC ? "200" : "100";
            fields[30] = "0.01";
            var data = new AppInstrumentData(string.Join(":#:", fields), AppAssetType.AssetType_Stock);
            data.Status = status;
            return data;
        }
    }
}
