using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Cache: what the caches keep for the views, and across a restart. </summary>
    public class CacheTests
    {
        public CacheTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        private static GBasketItemData Member(string code, string exchange, int volume)
        {
            return new GBasketItemData { StockID = code, ExchangeID = exchange, Volume = volume, SecurityName = "样本" + code };
        }

        /// <summary> The user's local baskets are saved to nativ\baskets.xml and come back at the next start; server baskets are not saved, and a member listed twice is read once. </summary>
        [Fact]
        public void LocalBasketsAreSavedAndLoadedAtTheNextStart()
        {
            var local = new GBasketData("篮子A") { BasketType = "local" };
            local.BasketItems.Add(Member("600000", "SSE", 100));
            local.BasketItems.Add(Member("000001", "SZSE", 200));
            local.BasketItems.Add(Member("600000", "SSE", 300));
            var server = new GBasketData("服务器篮子") { BasketType = "server" };
            server.BasketItems.Add(Member("600036", "SSE", 100));

            new GBasketCache().DumpLocalBaskets(new List<GBasketData> { local, server });
            List<GBasketData> loaded = new GBasketCache().GetLocalBaskets();

            GBasketData basket = Assert.Single(loaded);
            Assert.Equal("篮子A", basket.BasketName);
            Assert.Equal(new[] { "600000.SSE.100", "000001.SZSE.200" }, basket.BasketItems.Select(m => m.StockID + "." + m.ExchangeID + "." + m.Volume));
            Assert.Equal("样本000001", basket.BasketItems[1].SecurityName);
        }

        /// <summary> A basket add the strategy server confirms shows in the basket list; a confirmed delete of all its members removes it again. </summary>
        [Fact]
        public void ConfirmedServerBasketAddAndDeleteReachTheBasketList()
        {
            string name = "服务器" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var cache = new GBasketCache();
            var added = new GBasketData(name) { BasketType = "server" };
            added.BasketItems.Add(Member("600000", "SSE", 100));
            cache.WriteGBasketOprtSeqID(added, Jallazo.Common.SKOperationType.AddGBasketSub, 7);
            cache.WriteGBasketOprtRsp(7, true, "", Jallazo.Common.SKOperationType.AddGBasketSub);
            Assert.Contains(name, cache.GetGBasketData().Select(b => b.BasketName));

            var deleted = new GBasketData(name) { BasketItems = { Member("600000", "SSE", 100) } };
            cache.WriteGBasketOprtSeqID(deleted, Jallazo.Common.SKOperationType.DelGBasket, 8);
            cache.WriteGBasketOprtRsp(8, true, "", Jallazo.Common.SKOperationType.DelGBasket);
            Assert.DoesNotContain(name, cache.GetGBasketData().Select(b => b.BasketName));
        }

        /// <summary> A credit account's funds by node sent again (a refresh) keep the total asset and market value the prices gave them. </summary>
        [Fact]
        public void CreditFundsByNodeSentAgainKeepTheirTotals()
        {
            var cache = new MvpAssetCache();
            cache.WriteCQCCreditAsset(new AppCreditTradingAccountData { ServerId = "92", AccountID = "000223", UsefulMoney = 2000 }, true);
            cache.WriteCQCCreditAsset(8000, 0, 0, "92");
            cache.WriteCQCCreditAsset(new AppCreditTradingAccountData { ServerId = "92", AccountID = "000223", UsefulMoney = 2000 }, true);
            AppCreditTradingAccountData funds = Assert.Single(cache.GetAllCreditCQCToraAsset());
            Assert.Equal(new[] { 10000.0, 8000.0 }, new[] { funds.CreditTotalAsset, funds.CreditTotalValue });
        }
    }
}
