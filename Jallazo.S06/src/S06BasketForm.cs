/*
 * Lets a user manage spot baskets: it shows every basket in one of three check lists according to
 * its BasketType (0 custom, 1 ETF, 2 ETF members) and lists the checked basket's items in a
 * read-only grid. The form never changes baskets directly: add, delete and import actions are sent
 * to the presenter through OprtSpotBasket, and the new basket list comes back through
 * UpdateSpotBasket, which rebuilds the name map and the custom list. On Load the form registers
 * itself with the presenter and fills its lists; on FormClosing it unregisters and saves the grid
 * layout. Only the custom tab (index 0) may be edited.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;
namespace Jallazo.S06
{
    public partial class S06BasketForm : DevExpress.XtraEditors.XtraForm, IS01BasketMgntView<S06Presenter>
    {
        /// <summary>
        /// The source for all three check lists; each list shows the names of the values whose
        /// BasketType matches that list. Later entries with the same name overwrite earlier ones,
        /// because it is always filled by index.
        /// </summary>
        private readonly Dictionary<string, S01SpotBasketData> basketMap;  // 数据字典：Key:篮子名称；Value:篮子数据
        /// <summary>
        /// Filled once on Load and bound to the lookup editor; the file import also checks its rows
        /// against it.
        /// </summary>
        private readonly List<AppInstrumentData> stockList; // 证券信息列表
        /// <summary>
        /// Set only when the lookup popup closes on a row, so it holds the last row picked from the
        /// list, not whatever is typed in the editor.
        /// </summary>
        private AppInstrumentData bskItemStockToAdd; // 当前要添加的篮子成分股

        public S06Presenter presenter { get; set; }  // This property can be seen as a link to the Presenter.

        /// <summary>
        /// Reads only the custom list, so a basket checked on the ETF tabs is never returned here.
        /// Callers treat the empty string as "no basket selected".
        /// </summary>
        private string CurrentSltBasketName
        {
            get
            {
                if (chklbBasket.CheckedItemsCount <= 0)
                {
                    return string.Empty;
                }
                return chklbBasket.CheckedItems[0].ToString();
            }
        }

        public S06BasketForm(S06Presenter pPresenter)
        {
            InitializeComponent();
            InitGUI();
            presenter = pPresenter;
            basketMap = new Dictionary<string, S01SpotBasketData>();
            stockList = new List<AppInstrumentData>();

            // These handlers are attached after the constructor's fields are set, so they can use
            // basketMap, stockList and presenter.
            this.Load += S01BasketForm_Load;
            this.FormClosing += S01BasketForm_FormClosing;
            this.chklbBasket.ItemCheck += ChklbBasket_ItemCheck;
            this.chklbEtfBasket.ItemCheck += ChklbEtfBasket_ItemCheck;
            this.chklbEtfMemBasket.ItemCheck += ChklbEtfMemBasket_ItemCheck;
            this.teBasketItemToAdd.Closed += TeBasketItemToAdd_Closed;
            this.btn_impFromGBasket.MouseClick += Btn_impFromGBasket_MouseClick;
        }

        /// <summary>
        /// Asks another module for a basket by sending a request with Cmd_Id. A handler is
        /// subscribed before the request is sent, so a quick reply is not missed. The imported
        /// basket is passed to the presenter as an add, and the form is refreshed later through
        /// UpdateSpotBasket.
        /// </summary>
        private void Btn_impFromGBasket_MouseClick(object sender, MouseEventArgs e)
        {
            Guid Cmd_Id = Guid.Empty;
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = new HandleCrossDllMessage((rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.RepImportGBasket)
                {
                    NtfyImportGBasketMsg msgInboard = rstMsg as NtfyImportGBasketMsg;
                    // A reply is used only when its guid matches this request's Cmd_Id.
                    if (msgInboard.guid == Cmd_Id)
                    {
                        var importGB = msgInboard.ImportedGBasket.ToSpotBasketData();
                        this.presenter.OprtSpotBasket(importGB, SKOperationType.BasketItemAdd, false);
                    }
                    // The handler unsubscribes itself on the first RepImportGBasket reply, whether
                    // or not the guid matched, so each click listens for one reply only.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            });
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            NtfyImportGBasketMsg reqSltBaskt = new NtfyImportGBasketMsg(CrossDllMessageType.ReqImportGBasket, Cmd_Id);
            CrossDllMessageHandler.Instance.SendMessage(reqSltBaskt);
        }

        private void InitGUI()
        {
            // 窗口样式
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppTabControlGUI(this.basketTabControl);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewBasketItems);
            XtraGridHelper.InitAppGroupControlGUI(this.grpBasket);
            XtraGridHelper.InitAppCheckedBoxListControl(this.chklbBasket);
            XtraGridHelper.InitAppCheckedBoxListControl(this.chklbEtfBasket);
            XtraGridHelper.InitAppCheckedBoxListControl(this.chklbEtfMemBasket);
            this.teBasketItemToAdd.BackColor = AppConstantString.AppGridBackColor;
            this.teBasketItemToAddVol.BackColor = AppConstantString.AppGridBackColor;
            foreach (var item in new SimpleButton[] { this.grpBasketBtnAdd,
                                                      this.grpBasketBtnDelete,
                                                      this.btnBasketItemImport,
                                                      this.s01BasketOk,
                                                      this.s01BasketCancel,
                                                      this.btn_impFromGBasket})
            {
                item.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                item.ForeColor = System.Drawing.Color.White;
            }

            // Uses the same relative path that S01BasketForm_FormClosing writes, so column changes
            // carry over between sessions.
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewBasketItems, @"layout\S01\Basket.xml");
        }

        #region IView Members

        #region IViewDisposeGuiDataSource

        /// <summary>
        /// Empties both caches and unbinds every list and the lookup source. After this the form
        /// shows nothing until it is filled again.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            basketMap.Clear();
            stockList.Clear();
            this.chklbBasket.DataSource = null;
            this.chklbEtfBasket.DataSource = null;
            this.chklbEtfMemBasket.DataSource = null;
            this.appInstrumentDataBindingSource.DataSource = null;
        }

        #endregion

        #endregion

        private void TeBasketItemToAdd_Closed(object sender, ClosedEventArgs e)
        {
            var selectVal = this.teBasketItemToAdd.GetSelectedDataRow();
            if (selectVal != null)
            {
                bskItemStockToAdd = selectVal as AppInstrumentData;
            }
        }

        #region 事件处理

        /// <summary>
        /// Works like ChklbBasket_ItemCheck, but for the ETF member list: it keeps a single item
        /// checked and shows that basket's items.
        /// </summary>
        private void ChklbEtfMemBasket_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.State != CheckState.Unchecked)
            {
                if (chklbEtfMemBasket.CheckedItemsCount > 0)
                {
                    for (int i = 0; i < this.chklbEtfMemBasket.ItemCount; i++)
                    {
                        if (i != e.Index)
                        {
                            this.chklbEtfMemBasket.SetItemCheckState(i, CheckState.Unchecked);
                        }
                    }
                }

                string sltBasketName = this.chklbEtfMemBasket.CheckedItems[0].ToString();
                S01SpotBasketData sltBasket;
                if (this.basketMap.TryGetValue(sltBasketName, out sltBasket))
                {
                    this.s01SpotBasketItemDataBindingSource.DataSource = sltBasket.BasketItems.Values.ToList<S01SpotBasketItemData>();
                    this.s01SpotBasketItemDataBindingSource.ResetBindings(false);
                }
                else
                {
                    this.ShowErrMsg("数据异常");
                }
            }
        }

        /// <summary>
        /// Works like ChklbBasket_ItemCheck, but for the ETF list.
        /// </summary>
        private void ChklbEtfBasket_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.State != CheckState.Unchecked)
            {
                if (chklbEtfBasket.CheckedItemsCount > 0)
                {
                    for (int i = 0; i < this.chklbEtfBasket.ItemCount; i++)
                    {
                        if (i != e.Index)
                        {
                            this.chklbEtfBasket.SetItemCheckState(i, CheckState.Unchecked);
                        }
                    }
                }

                string sltBasketName = this.chklbEtfBasket.CheckedItems[0].ToString();
                S01SpotBasketData sltBasket;
                if (this.basketMap.TryGetValue(sltBasketName, out sltBasket))
                {
                    this.s01SpotBasketItemDataBindingSource.DataSource = sltBasket.BasketItems.Values.ToList<S01SpotBasketItemData>();
                    this.s01SpotBasketItemDataBindingSource.ResetBindings(false);
                }
                else
                {
                    this.ShowErrMsg("数据异常");
                }
            }
        }

        private void S01BasketForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passing null detaches the view, so the presenter's later updates no longer reach a
            // closed form.
            this.presenter.InitBasketMgntView(null);
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewBasketItems, @"layout\S01\Basket.xml");
        }

        /// <summary>
        /// Registers the view before reading data so updates from the presenter can reach the form.
        /// Then every basket is split into the three lists by BasketType, and the instruments are
        /// bound to the lookup.
        /// </summary>
        private void S01BasketForm_Load(object sender, EventArgs e)
        {
            this.presenter.InitBasketMgntView(this);

            var baskets = presenter.GetS1Baskets();
            foreach (var item in baskets)
            {
                this.basketMap[item.BasketName] = item;
            }

            List<string> csBaskets = basketMap.Values.Where(itm => itm.BasketType == 0).Select(itm => itm.BasketName).ToList();
            this.chklbBasket.DataSource = csBaskets;  // 自定义模板

            List<string> etfBaskets = basketMap.Values.Where(itm => itm.BasketType == 1).Select(itm => itm.BasketName).ToList();
            this.chklbEtfBasket.DataSource = etfBaskets; // ETF模板

            List<string> etfMemBaskets = basketMap.Values.Where(itm => itm.BasketType == 2).Select(itm => itm.BasketName).ToList();
            this.chklbEtfMemBasket.DataSource = etfMemBaskets; // ETF成分股模板


            var stkList = presenter.GetSpotInstruments();   // 当前可用证券列表
            // If the presenter returns null, the lookup stays empty and every file import will
            // fail its instrument check.
            if (stkList != null)
            {
                this.stockList.AddRange(stkList);
                this.appInstrumentDataBindingSource.DataSource = this.stockList;
            }
        }

        /// <summary>
        /// Acts only when an item becomes checked; unchecking leaves the grid as it is. Every other
        /// item is cleared so at most one basket stays checked, and that basket's items are then
        /// loaded into the grid.
        /// </summary>
        private void ChklbBasket_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.State != CheckState.Unchecked)
            {
                if (chklbBasket.CheckedItemsCount > 0)
                {
                    for (int i = 0; i < this.chklbBasket.ItemCount; i++)
                    {
                        if (i != e.Index)
                        {
                            this.chklbBasket.SetItemCheckState(i, CheckState.Unchecked);
                        }
                    }
                }

                // The name shown in the list is the key into basketMap; a name with no entry shows
                // an error and leaves the grid unchanged.
                string sltBasketName = this.chklbBasket.CheckedItems[0].ToString();
                S01SpotBasketData sltBasket;
                if (this.basketMap.TryGetValue(sltBasketName, out sltBasket))
                {
                    // ToList gives the grid a new list, so later changes to the basket's
                    // dictionary are not shown until a basket is checked again or the data is
                    // rebound. ResetBindings makes the grid reload it.
                    this.s01SpotBasketItemDataBindingSource.DataSource = sltBasket.BasketItems.Values.ToList<S01SpotBasketItemData>();
                    this.s01SpotBasketItemDataBindingSource.ResetBindings(false);
                }
                else
                {
                    this.ShowErrMsg("数据异常");
                }
            }
        }
         

        #region 添加自定义COMBO

        /// <summary>
        /// Adds a basket with no items to basketMap only. Nothing is sent to the presenter, so the
        /// basket exists only locally until items are added to it through the presenter.
        /// </summary>
        private void grpBasketBtnAdd_Click(object sender, EventArgs e)
        {
            if (this.basketTabControl.SelectedTabPageIndex != 0)
            {
                this.ShowErrMsg("只允许修改自定义模板列表.");
                return;
            }

            // Cancelling or confirming an empty name returns an empty string, which ends the
            // method quietly.
            var basketName = XtraInputBox.Show("现货模板名称", "创建现货模板", "");
            if (string.IsNullOrEmpty(basketName))
            {
                return;
            }

            // Names longer than 32 characters are refused; exactly 32 is accepted.
            if (basketName.Length > 32)
            {
                this.ShowErrMsg("自定义模板名长度过长，不能超过32个字符.");
                return;
            }

            var spotBasket = new S01SpotBasketData();
            spotBasket.BasketName = basketName;
            if (basketMap.ContainsKey(basketName))
            {
                this.ShowErrMsg("列表中已存在该现货模板");
                return;
            }

            basketMap[basketName] = spotBasket;
            var csBasketLst = basketMap.Values.Where(itm => itm.BasketType == 0).Select(itm => itm.BasketName).ToList();
            // The new basket appears in the custom list only if its BasketType is 0.
            this.chklbBasket.DataSource = csBasketLst;
        }

        /// <summary>
        /// A basket that has items is passed to the presenter with the last argument true, and the
        /// list is refreshed when UpdateSpotBasket arrives. An empty basket exists only locally, so
        /// it is removed from basketMap here and the list is rebuilt at once.
        /// </summary>
        private void grpBasketBtnDelete_Click(object sender, EventArgs e)
        {
            if (this.basketTabControl.SelectedTabPageIndex != 0)
            {
                this.ShowErrMsg("只允许修改自定义模板列表.");
                return;
            }

            if (string.IsNullOrEmpty(this.CurrentSltBasketName))
            {
                this.ShowErrMsg("请先选择一条模板");
                return;
            }

            S01SpotBasketData spotBasket;
            if (this.basketMap.TryGetValue(this.CurrentSltBasketName, out spotBasket))
            {
                if (spotBasket.BasketItems.Count > 0)
                {
                    this.presenter.OprtSpotBasket(spotBasket, SKOperationType.BasketItemDelete, true);
                }
                else
                {
                    if (this.basketMap.Remove(this.CurrentSltBasketName))
                    {
                        var csBasketLst = basketMap.Values.Where(itm => itm.BasketType == 0).Select(itm => itm.BasketName).ToList();
                        this.chklbBasket.DataSource = csBasketLst;
                    }
                }
            }
            else
            {
                this.ShowErrMsg("数据异常");
            }
        }

        /// <summary>
        /// Checks the tab and the selection before showing the dialog. The real work runs in
        /// SelectBasketItemFileDone, which is called only when the user confirms a file.
        /// </summary>
        private void btnBasketItemImport_Click(object sender, EventArgs e)
        {
            if (this.basketTabControl.SelectedTabPageIndex != 0)
            {
                this.ShowErrMsg("只允许修改自定义模板列表.");
                return;
            }

            if (string.IsNullOrEmpty(this.CurrentSltBasketName))
            {
                this.ShowErrMsg("请先选择一条模板");
                return;
            }

            XtraMessageBox.Show("请注意！现货成分股导入文件的列头必须包含  [证券代码] & [权重数量] 两列.");
            OpenFileDialog file = new OpenFileDialog();
            file.Multiselect = false;
            file.AutoUpgradeEnabled = false;
            file.RestoreDirectory = true;
            file.Title = "选择成分股";
            file.Filter = "(*.xls)|*.xls";
            file.InitialDirectory = Application.StartupPath;
            file.FileOk += new System.ComponentModel.CancelEventHandler(SelectBasketItemFileDone);
            file.ShowDialog();
        }

        /// <summary>
        /// Reads the file through the presenter; a non-empty errMsg stops the import before the
        /// items are used. An empty result is refused too.
        /// </summary>
        private void SelectBasketItemFileDone(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string FullFileText = ((OpenFileDialog)sender).FileName;
            List<S01SpotBasketItemData> bktItems = null;
            string errMsg = string.Empty;
            presenter.GetSpotsFromExcel(FullFileText, out errMsg, out bktItems);
            if (!string.IsNullOrEmpty(errMsg))
            {
                this.ShowErrMsg(errMsg);
                return;
            }
            else
            {
                if (bktItems.Count <= 0)
                {
                    this.ShowErrMsg("选择的文件中数据为空.");
                    return;
                }

                // The whole import stops at the first row whose SecurityId and ExchangeId pair is
                // not in stockList. For example, if the second of three rows fails, no request is
                // sent at all. A matched row takes its ExchangeId from stockList.
                foreach (var item in bktItems)
                {
                    var stock = this.stockList.Find((x) => x.SecurityId == item.SecurityId && x.ExchangeId == item.ExchangeId);
                    if (null == stock)
                    {
                        this.ShowErrMsg("未能找到匹配的证券信息:" + item.SecurityId);
                        return;
                    }
                    else
                    {
                        item.ExchangeId = stock.ExchangeId;
                    }
                }

                // The imported rows replace the basket's contents. If the basket already has
                // items, a delete request for its current items is sent first and then an add
                // request for the imported items.
                S01SpotBasketData basketData = new S01SpotBasketData();
                basketData.BasketName = this.CurrentSltBasketName;
                basketData.AddItems(bktItems);

                S01SpotBasketData sltBasket;
                if (this.basketMap.TryGetValue(this.CurrentSltBasketName, out sltBasket))
                {
                    if (sltBasket.BasketItems.Count > 0)
                    {
                        this.presenter.OprtSpotBasket(sltBasket, SKOperationType.BasketItemDelete, false);
                        // A short pause separates the delete request from the add request.
                        System.Threading.Thread.Sleep(10);
                    }
                    this.presenter.OprtSpotBasket(basketData, SKOperationType.BasketItemAdd, false);
                }
                else
                {
                    this.presenter.OprtSpotBasket(basketData, SKOperationType.BasketItemAdd, false);
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order: tab, security chosen, quantity entered, selected
        /// basket, then the picked instrument. Only then is the quantity parsed.
        /// </summary>
        private void btnBasketItemAdd_Click(object sender, EventArgs e)
        {
            if (this.basketTabControl.SelectedTabPageIndex != 0)
            {
                this.ShowErrMsg("只允许修改自定义模板列表.");
                return;
            }

            if (this.teBasketItemToAdd.EditValue == null)
            {
                this.ShowErrMsg("请输入要添加的个股.");
                return;
            }

            if (this.teBasketItemToAddVol.EditValue == null)
            {
                this.ShowErrMsg("请输入要添加的个股权重数量.");
                return;
            }

            string stockId = this.teBasketItemToAdd.EditValue.ToString();
            string volStr = this.teBasketItemToAddVol.Text;
            if (string.IsNullOrEmpty(stockId) || string.IsNullOrEmpty(volStr))
            {
                this.ShowErrMsg("证券代码或权重数量不能为空");
                return;
            }

            if (string.IsNullOrEmpty(this.CurrentSltBasketName))
            {
                this.ShowErrMsg("请先选择一条模板");
                return;
            }

            if (null == bskItemStockToAdd)
            {
                this.ShowErrMsg("未能找到匹配的证券信息:" + stockId);
                return;
            }


            S01SpotBasketItemData spot = new S01SpotBasketItemData();
            spot.SecurityId = this.bskItemStockToAdd.SecurityId;
            spot.ExchangeId = this.bskItemStockToAdd.ExchangeId;
            int vol = 0;
            // If parsing fails, such as text too long for an int, vol stays 0 and is refused
            // below. For example, 300 passes, while 250 gives a remainder of 50 and is refused.
            int.TryParse(volStr, out vol);
            if ((vol % 100) != 0 || vol <= 0)
            {
                this.ShowErrMsg("权重数量必须是100股的整数倍且不能为非正整数");
                return;
            }
            spot.Volume = vol;

            // The indexer is safe here only if every name in the custom list is a key in
            // basketMap; all code that rebuilds that list draws it from basketMap.
            S01SpotBasketData sltBasket = this.basketMap[this.CurrentSltBasketName];
            // Duplicates are checked against the picked instrument's PrmKey, the same key the item
            // dictionary is expected to use.
            if (sltBasket.BasketItems.ContainsKey(bskItemStockToAdd.PrmKey))
            {
                this.ShowErrMsg("同一个现货篮子中不能添加重复的股票");
                return;
            }

            // Only the new item is sent, in a temporary basket with the selected name; the
            // presenter adds it to the stored basket.
            S01SpotBasketData spotsBasket = new S01SpotBasketData();
            spotsBasket.BasketName = this.CurrentSltBasketName;
            spotsBasket.BasketItems.TryAdd(spot.PrmKey, spot);
            this.presenter.OprtSpotBasket(spotsBasket, SKOperationType.BasketItemAdd, false);
        }

        /// <summary>
        /// Sends only the selected rows for deletion, in a temporary basket named after the checked
        /// custom basket.
        /// </summary>
        private void btnBasketItemDel_Click(object sender, EventArgs e)
        {
            if (this.basketTabControl.SelectedTabPageIndex != 0)
            {
                this.ShowErrMsg("只允许修改自定义模板列表.");
                return;
            }

            // Because the grid is read-only, rows are chosen through its selection.
            if (this.gridViewBasketItems.SelectedRowsCount <= 0)
            {
                this.ShowErrMsg("请先选择一条成分股记录");
                return;
            }

            if (string.IsNullOrEmpty(this.CurrentSltBasketName))
            {
                this.ShowErrMsg("请先选择一条模板");
                return;
            }

            // Each selected grid row handle is resolved to its data row; group rows have none.
            var indexRows = this.gridViewBasketItems.GetSelectedRows();
            var bktItems = new List<S01SpotBasketItemData>();
            for (int i = 0; i < indexRows.Length; i++)
            {
                S01SpotBasketItemData item = this.gridViewBasketItems.GetRow(indexRows[i]) as S01SpotBasketItemData;
                if (item != null)
                {
                    bktItems.Add(item);
                }
            }

            S01SpotBasketData sbskt = new S01SpotBasketData();
            sbskt.BasketName = this.CurrentSltBasketName;
            sbskt.AddItems(bktItems);
            this.presenter.OprtSpotBasket(sbskt, SKOperationType.BasketItemDelete, false);
        }
        #endregion

        #endregion

        #region 界面事件

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally, and FormClosing then
        /// runs.
        /// </summary>
        private void s01BasketOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void s01BasketCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

        }

        #endregion

        #region IS1MgntView

        /// <summary>
        /// Public because it belongs to the view interface, so the presenter can show errors
        /// through it as well.
        /// </summary>
        public void ShowErrMsg(string errMsg)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "错误");
        }

        /// <summary>
        /// May be called from a thread other than the UI thread, so the rebuild is queued with
        /// BeginInvoke. The whole basketMap is replaced by data, then the custom list is rebound.
        /// </summary>
        public void UpdateSpotBasket(List<S01SpotBasketData> data)
        {
            this.BeginInvoke(new EventHandler((object e, EventArgs x) =>
            {
                // Stays -1 if the basket checked before the update is gone, so nothing is checked
                // again.
                int checked_Idx = -1;
                if (this.basketMap.Count > 0)
                {
                    this.basketMap.Clear();
                }
                var len = data.Count;
                var j = 0;

                List<string> csBaskets = new List<string>();
                for (int i = 0; i < len; i++)
                {
                    var basket = data[i];

                    if (basket.BasketType == 0)
                    {
                        csBaskets.Add(basket.BasketName);

                        // CurrentSltBasketName still reads the old check list here, because the
                        // list is rebound only after the loop.
                        if (String.Compare(basket.BasketName, this.CurrentSltBasketName) == 0)
                        {
                            checked_Idx = j;
                        }
                        // j counts only custom baskets, so checked_Idx is a position in the custom
                        // list. For example, for types [1, 0, 0] with the old name on the third
                        // basket, checked_Idx is 1.
                        ++j;
                    }

                    basketMap[basket.BasketName] = basket;
                }

                // 由数据引起的模板列表刷新
                this.chklbBasket.DataSource = null;
                // Setting DataSource to null first makes the control rebind even if the list is
                // the same, and this also clears the old check.
                this.chklbBasket.DataSource = csBaskets;
                this.chklbBasket.Refresh();
                if (checked_Idx >= 0)
                {
                    this.chklbBasket.SetItemChecked(checked_Idx, true);
                }

            }));
        }

        #endregion
    }
}
