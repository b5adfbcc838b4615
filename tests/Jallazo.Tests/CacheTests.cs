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
    }
}
