using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.GBasket;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.GBasket: the basket manager (全局篮子管理). </summary>
    public class GBasketTests
    {
        public GBasketTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// The user imports a basket from a CSV file (code.market,volume a line): the manager reports the lines loaded
        /// and lists a local basket named after the file, with its members and their names; importing the file again
        /// gives a second basket under a name of its own.
        /// </summary>
        [Fact]
        public void BasketImportedFromCsvIsListedUnderTheFileNameWithItsMembers()
        {
            StartTests.Started();
            string file = Path.Combine(Path.GetTempPath(), "jallazo-tests2-" + Guid.NewGuid().ToString("N").Substring(0, 8), "测试篮子.csv");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "600000.SH,1000\r\n000001.SZ,500\r\n", Encoding.ASCII);
            // The manager is opened by a logged-in stock account (its display settings are kept per account).
            var node = MtpNodeManger.Dft.CurSTKNode;
            string userId = Global.LoginedStockUserId, nodeId = Global.StockLoginedNodeID;
            MtpNodeManger.Dft.CurSTKNode = new StandardAuthResponse_MarketItem_SelectedMarketItem { tradeMarket = "1", nodeId = "91", tradeAccount = "000123" };
            try
            {
                using (var form = new GBasketManageForm_v2(Guid.NewGuid(), false, AppAssetType.Stock))
                {
                    form.Show();
                    Application.DoEvents();
                    MethodInfo import = typeof(GBasketManageForm_v2).GetMethod("doImportBasketFromCSV", BindingFlags.NonPublic | BindingFlags.Instance);
                    var baskets = (Dictionary<string, GBasketData>)typeof(GBasketManageForm_v2).GetField("basket_dic", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                    Assert.Equal(new[] { "测试篮子.csv已全部装载2条" }, ShellTests.MessagesDuring(() => import.Invoke(form, new object[] { file })));

                    GBasketData basket = baskets["测试篮子"];
                    Assert.Equal("local", basket.BasketType);
                    Assert.Equal(new[] { "600000:1000", "000001:500" }, basket.BasketItems.Select(i => i.StockID + ":" + i.Volume));
                    Assert.All(basket.BasketItems, i => Assert.False(string.IsNullOrEmpty(i.SecurityName)));
                    Assert.NotEqual(basket.BasketItems[0].ExchangeID, basket.BasketItems[1].ExchangeID);

                    ShellTests.MessagesDuring(() => import.Invoke(form, new object[] { file }));
                    Assert.Equal(2, baskets["测试篮子_1"].BasketItems.Count);
                    Assert.Same(basket, baskets["测试篮子"]);
                    form.Close();
                }
            }
            finally
            {
                MtpNodeManger.Dft.CurSTKNode = node;
                Global.LoginedStockUserId = userId;
                Global.StockLoginedNodeID = nodeId;
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }
    }
}
