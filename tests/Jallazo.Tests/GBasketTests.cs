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
using static Jallazo.Tests.TestHelpers;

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

                    // The user deletes the basket being edited (checked, 删除, Yes); a security added afterwards asks for a basket.
                    var tree = Field<DevExpress.XtraTreeList.TreeList>(form, "tlBaskets");
                    tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => (string)n.Tag == "测试篮子_1").Checked = true;
                    using (var yes = new Timer { Interval = 50 })
                    {
                        yes.Tick += (s, e) =>
                        {
                            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                            Button button = box?.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                            if (button != null) { yes.Stop(); button.PerformClick(); }
                        };
                        yes.Start();
                        typeof(GBasketManageForm_v2).GetMethod("doHandleBasketActions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 3 });
                    }
                    Assert.False(baskets.ContainsKey("测试篮子_1"));
                    MethodInfo add = typeof(GBasketManageForm_v2).GetMethod("doTryAddSecurityToMembers", BindingFlags.NonPublic | BindingFlags.Instance);
                    Assert.Equal(new[] { "请先选择成分股要添加的篮子" }, ShellTests.MessagesDuring(() => add.Invoke(form, new object[] { new AppInstrumentData { SecurityId = "600004", ExchangeId = "1", SecurityName = "白云机场" } })));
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

        /// <summary>
        /// 组合 › 全局篮子管理 opens the global basket manager (GBasketManageForm, the strategy server's baskets); 装载 with a
        /// CSV picked in its file dialog lists the basket under the file's name and, with no strategy-server login, saves it
        /// as a local basket in the basket cache the other basket views read.
        /// </summary>
        [Fact]
        public void GlobalBasketMenuLoadsACsvAndSavesItAsALocalBasket()
        {
            StartTests.Started();
            string name = "全局" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string file = Path.Combine(Path.GetTempPath(), name + ".csv");
            File.WriteAllText(file, "600000.SH,1000\r\n000001.SZ,500\r\n", Encoding.ASCII);
            Jallazo.Framework.Layout.XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            GBasketManageForm form = null;
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.GBasket", "GBasketController");
                    ShellTests.Menu(layout, "组合", "全局篮子管理").MenuBtn.PerformClick();
                    form = Application.OpenForms.OfType<GBasketManageForm>().Single();
                    Application.DoEvents();

                    var reader = Field<OpenFileDialog>(form, "BasketFileReader");
                    PickFile(reader, file, Field<DevExpress.XtraEditors.SimpleButton>(form, "btn_Load").PerformClick);

                    Assert.Contains(name, Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cmb_privateBaskets").Properties.Items.Cast<object>().Select(i => i.ToString()));
                    GBasketData saved = null;
                    using (var baskets = new Jallazo.Cache.Mvp.GBasketModel())
                        Assert.True(Until(() => (saved = baskets.GetLocalBaskets().Find(b => b.BasketName == name)) != null), "the basket is not saved");
                    Assert.Equal(new[] { "600000:1000", "000001:500" }, saved.BasketItems.Select(i => i.StockID + ":" + i.Volume));

                    // 保存 (Yes), no security picked in the lookup: the grid is saved again, here after the store lost it.
                    using (var baskets = new Jallazo.Cache.Mvp.GBasketModel())
                    {
                        baskets.DumpLocalBaskets(baskets.GetLocalBaskets().Where(b => b.BasketName != name).ToList());
                        StockJobsTests.Yes(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(Field<DevExpress.XtraEditors.SimpleButton>(form, "btn_importToPolicy"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) }));
                        Assert.Equal(DialogResult.OK, form.DialogResult);
                        Assert.True(Until(() => baskets.GetLocalBaskets().Exists(b => b.BasketName == name)), "the basket is not saved");
                    }
                }
            }
            finally
            {
                form?.Close();
                layout.OwnerForm.Close();
                File.Delete(file);
            }
        }


        /// <summary> Runs the click that opens the file dialog and, in the dialog (Mono's own), types the file name and presses its open button. </summary>
        private static void PickFile(FileDialog dialog, string file, Action click)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var box = (Form)typeof(FileDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    if (box == null || !box.Visible) return;
                    timer.Stop();
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                };
                timer.Start();
                click();
            }
        }
    }
}
