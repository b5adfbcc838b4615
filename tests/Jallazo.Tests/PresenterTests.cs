using System;
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.BizAdapter: the rules the presenters apply before a request leaves for the back end. </summary>
    public class PresenterTests
    {
        public PresenterTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> The trading-rights setting: forbidden buys, sells allowed for listed securities only, both checked for two-way flows; a credit open counts as a buy. </summary>
        [Fact]
        public void TradeRightsRefuseForbiddenBuysAndUnlistedSells()
        {
            CommonTradeConfig stock = PrivateSettingConfigManager.PrivateSetting.StockConfig;
            CommonTradeConfig credit = PrivateSettingConfigManager.PrivateSetting.CreditConfig;
            TradeRightConfig stockRight = stock.TradeRightConfig, creditRight = credit.TradeRightConfig;
            var listed = new List<TradeRightSecurity> { new TradeRightSecurity { SecurityId = "600000", ExchangeId = "SSE" } };
            try
            {
                stock.TradeRightConfig = new TradeRightConfig
                {
                    TradeRightType_Buy = (char)TradeRightType.ForbidPart, Securitis_FP_Buy = listed,
                    TradeRightType_Sell = (char)TradeRightType.AllowPart, Securitis_AP_Sell = listed,
                };
                credit.TradeRightConfig = new TradeRightConfig { TradeRightType_Buy = (char)TradeRightType.ForbidAll, TradeRightType_Sell = (char)TradeRightType.AllowAll };

                Assert.False(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiToraDirectionType.atdt_Buy, "600000", "SSE"));
                Assert.True(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiToraDirectionType.atdt_Buy, "600000", "SZSE"));
                Assert.True(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiToraDirectionType.atdt_Sell, "600000", "SSE"));
                Assert.False(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiToraDirectionType.atdt_Sell, "600001", "SSE"));
                Assert.False(OrderInsertTemplatePresenter.CheckTradeRight('\0', "600000", "SSE"));
                Assert.False(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiCreditDirectionType.Opn, "600001", "SSE", AppAssetType.Credit));
                Assert.True(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiCreditDirectionType.Opn, "600001", "SSE", AppAssetType.Stock));
            }
            finally
            {
                stock.TradeRightConfig = stockRight;
                credit.TradeRightConfig = creditRight;
            }
        }
    }
}
