/*
 * Manages spot baskets in a dialog whose left side lists basket names on three tabs (custom, ETF
 * and ETF constituents, split by BasketType 0, 1 and 2) and whose right side shows the items of
 * the checked basket. Load registers the form with the presenter, fills basketMap from it and
 * binds the three lists. Edits are mostly sent to the presenter as partial baskets tagged ADD or
 * DEL. The refreshed list comes back through UpdateSpotBasket, which rebuilds basketMap and
 * re-checks the previous selection. Only the custom tab (index 0) accepts edits, and FormClosing
 * detaches the view so the presenter stops calling it.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;

namespace Jallazo.S01Arbitrage.S01Views
{
    public partial class S01BasketForm : DevExpress.XtraEditors.XtraForm, IS01BasketMgntView<XtraS01ArbitragePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Every basket known to the form, keyed by BasketName, across all three types; the item
        /// handlers and UpdateSpotBasket look baskets up here by the checked name.
        /// </summary>
        private readonly Dictionary<string, S01SpotBasketData> basketMap;
        /// <summary>
        /// Instruments from the presenter. They feed the lookup editor, and imported file rows are
        /// matched against them.
        /// </summary>
        private readonly List<AppInstrumentData> stockList;
        /// <summary>
        /// Last instrument picked in the lookup's drop-down, set when the drop-down closes. It
        /// stays set until another pick replaces it, so it may not match text typed later.
        /// </summary>
        private AppInstrumentData bskItemStockToAdd;

        public XtraS01ArbitragePresenter presenter { get; set; }

        /// <summary>
        /// The designer controls must exist before InitGUI styles them. The item-check handlers
        /// read basketMap, which is created here before they are subscribed.
        /// </summary>
        public S01BasketForm(XtraS01ArbitragePresenter pPresenter)
        {
            InitializeComponent();
            InitGUI();
            this.presenter = pPresenter;
            this.basketMap = new Dictionary<string, S01SpotBasketData>();
            this.stockList = new List<AppInstrumentData>();
            this.Load += this.S01BasketForm_Load;
            this.FormClosing += this.S01BasketForm_FormClosing;
            this.chklbBasket.ItemCheck += this.ChklbBasket_ItemCheck;
            this.chklbEtfBasket.ItemCheck += this.ChklbEtfBasket_ItemCheck;
            this.chklbEtfMemBasket.ItemCheck += this.ChklbEtfMemBasket_ItemCheck;
            this.teBasketItemToAdd.Closed += this.TeBasketItemToAdd_Closed;
            this.btn_impFromGBasket.MouseClick += this.Btn_impFromGBasket_MouseClick;
        }

        private void InitGUI()
        {
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppTabControlGUI(this.basketTabControl);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewBasketItems);
            XtraGridHelper.InitAppGroupControlGUI(this.grpBasket);
            XtraGridHelper.InitAppCheckedBoxListControl(this.chklbBasket);
            XtraGridHelper.InitAppCheckedBoxListControl(this.chklbEtfBasket);
            XtraGridHelper.InitAppCheckedBoxListControl(this.chklbEtfMemBasket);
            this.teBasketItemToAdd.BackColor = AppConstantString.AppGridBackColor;
            this.teBasketItemToAddVol.BackColor = AppConstantString.AppGridBackColor;
            var tlBtns = new DevExpress.XtraEditors.SimpleButton[]
            {
                this.grpBasketBtnAdd,
                this.grpBasketBtnDelete,
                this.btnBasketItemImport,
                this.s01BasketOk,
                this.s01BasketCancel,
                this.btn_impFromGBasket
            };
            foreach (var toolButton in tlBtns)
            {
                toolButton.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                toolButton.ForeColor = Color.White;
            }
            // Restores the saved grid column layout from a path relative to the working folder;
            // FormClosing writes the layout back to the same file.
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewBasketItems, @"layout\S01\Basket.xml");
        }

        /// <summary>
        /// 销毁绘图相关的资源
        /// </summary>
        public void DisposeGuiDataSource()
        {
            // Empties the map and instrument list and unbinds every list, so the controls no
            // longer hold the data the presenter handed over.
            this.basketMap.Clear();
            this.stockList.Clear();
            this.chklbBasket.DataSource = null;
            this.chklbEtfBasket.DataSource = null;
            this.chklbEtfMemBasket.DataSource = null;
            this.appInstrumentDataBindingSource.DataSource = null;
        }

        private void TeBasketItemToAdd_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // GetSelectedDataRow returns the bound AppInstrumentData row. A null result, such as a
            // drop-down closed with nothing picked, leaves the previous pick in place.
            var toAdd = this.teBasketItemToAdd.GetSelectedDataRow();
            if (toAdd != null)
            {
                this.bskItemStockToAdd = toAdd as AppInstrumentData;
            }
        }

        /// <summary>
        /// Name of the checked custom basket, or empty when none is checked. Because the check
        /// handler clears every other item, at most one is checked, so index 0 is the whole
        /// selection.
        /// </summary>
        private string CurrentSltBasketName
        {
            get
            {
                if (this.chklbBasket.CheckedItemsCount > 0)
                {
                    return this.chklbBasket.CheckedItems[0].ToString();
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// 指数一篮子(成分股)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChklbEtfMemBasket_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Unchecking is ignored so the grid keeps the last basket's items. Only a new check
            // switches the grid.
            if (e.State == System.Windows.Forms.CheckState.Unchecked)
                return;
            if (this.chklbEtfMemBasket.CheckedItemsCount > 0)
            {
                // Clears every other item so the list behaves as single selection: checking row 2
                // out of 5 unchecks rows 0, 1, 3 and 4.
                for (int i = 0; i < this.chklbEtfMemBasket.ItemCount; ++i)
                {
                    if (i != e.Index)
                    {
                        this.chklbEtfMemBasket.SetItemCheckState(i,System.Windows.Forms.CheckState.Unchecked);
                    }
                }
            }
            string wantedBasketName = this.chklbEtfMemBasket.CheckedItems[0].ToString();
            S01SpotBasketData basketData;
            if(this.basketMap.TryGetValue(wantedBasketName,out basketData))
            {
                // Binds a list snapshot of the item values. Later changes to the basket's
                // dictionary do not show until a basket is checked again. ResetBindings(false)
                // redraws the grid without reloading the column schema.
                this.s01SpotBasketItemDataBindingSource.DataSource = basketData.BasketItems.Values.ToList();
                this.s01SpotBasketItemDataBindingSource.ResetBindings(false);
            }
            else
            {
                this.ShowErrMsg("数据异常");
            }
        }

        /// <summary>
        /// 指数一篮子列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChklbEtfBasket_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Same single-selection rule and grid rebinding as the other two check handlers,
            // applied to the ETF tab.
            if (e.State == System.Windows.Forms.CheckState.Unchecked)
                return;
            if (this.chklbEtfBasket.CheckedItemsCount > 0)
            {
                for (int i = 0; i < this.chklbEtfBasket.ItemCount; ++i)
                {
                    if (i != e.Index)
                    {
                        this.chklbEtfBasket.SetItemCheckState(i,System.Windows.Forms.CheckState.Unchecked);
                    }
                }
            }
            string wantedBasketName = this.chklbEtfBasket.CheckedItems[0].ToString();
            S01SpotBasketData basketData;
            if(this.basketMap.TryGetValue(wantedBasketName,out basketData))
            {
                this.s01SpotBasketItemDataBindingSource.DataSource = basketData.BasketItems.Values.ToList();
                this.s01SpotBasketItemDataBindingSource.ResetBindings(false);
            }
            else
            {
                this.ShowErrMsg("数据异常");
            }
        }

        private void S01BasketForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passing null unregisters this view, so the presenter stops pushing basket updates to
            // a form that is closing.
            this.presenter.InitBasketMgntView(null);
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewBasketItems, @"layout\S01\Basket.xml");
        }

        private void S01BasketForm_Load(object sender, EventArgs e)
        {
            // The view is registered before the baskets are fetched, so an update that arrives
            // during loading still reaches this form.
            this.presenter.InitBasketMgntView(this);
            var baskets = this.presenter.GetS1Baskets();
            foreach(var baskData in baskets)
            {
                // Assigning by index means a later basket with the same name replaces the earlier
                // one instead of throwing.
                this.basketMap[baskData.BasketName] = baskData;
            }
            // Each tab shows only names of one BasketType: 0 for custom, 1 for ETF, 2 for ETF
            // constituents.
            var bskNames = this.basketMap.Values.Where(itm=>itm.BasketType == 0).Select(itm=>itm.BasketName).ToList();
            this.chklbBasket.DataSource = bskNames;
            var etfNames = this.basketMap.Values.Where(itm=>itm.BasketType == 1).Select(itm=>itm.BasketName).ToList();
            this.chklbEtfBasket.DataSource = etfNames;
            var etfMemNames = this.basketMap.Values.Where(itm=>itm.BasketType == 2).Select(itm=>itm.BasketName).ToList();
            this.chklbEtfMemBasket.DataSource = etfMemNames;
            var tmpStockList = this.presenter.GetSpotInstruments();
            // With a null instrument list the lookup stays empty, and every import or add then
            // fails to find its stock.
            if (tmpStockList != null)
            {
                this.stockList.AddRange(tmpStockList);
                this.appInstrumentDataBindingSource.DataSource = this.stockList;
            }
        }

        /// <summary>
        /// Custom-tab version of the single-check rule. The name it checks is the one that
        /// CurrentSltBasketName and every edit button act on.
        /// </summary>
        private void ChklbBasket_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.State == System.Windows.Forms.CheckState.Unchecked)
                return;
            if (this.chklbBasket.CheckedItemsCount > 0)
            {
                for (int i = 0; i < this.chklbBasket.ItemCount; ++i)
                {
                    if (i != e.Index)
                    {
                        this.chklbBasket.SetItemCheckState(i,System.Windows.Forms.CheckState.Unchecked);
                    }
                }
            }
            string wantedBasketName = this.chklbBasket.CheckedItems[0].ToString();
            S01SpotBasketData basketData;
            if(this.basketMap.TryGetValue(wantedBasketName,out basketData))
            {
                this.s01SpotBasketItemDataBindingSource.DataSource = basketData.BasketItems.Values.ToList();
                this.s01SpotBasketItemDataBindingSource.ResetBindings(false);
            }
            else
            {
                this.ShowErrMsg("数据异常");
            }
        }

        private void grpBasketBtnAdd_Click(object sender, EventArgs e)
        {
            // Each edit button first checks that the custom tab is active; ETF and constituent
            // baskets cannot be changed here.
            if (this.basketTabControl.SelectedTabPageIndex != 0)
            {
                this.ShowErrMsg("只允许修改自定义模板列表.");
                return;
            }
            string bskName = DevExpress.XtraEditors.XtraInputBox.Show("现货模板名称","创建现货模板","");
            if (string.IsNullOrEmpty(bskName))
                return;
            // A name of 33 characters or more is rejected. An empty or cancelled input box returns
            // earlier without a message.
            if (bskName.Length > 32)
            {
                this.ShowErrMsg("自定义模板名长度过长，不能超过32个字符.");
                return;
            }
            S01SpotBasketData bsk01Data = new S01SpotBasketData();
            bsk01Data.BasketName = bskName;
            // Duplicate names are checked across all types, so a custom basket cannot reuse an ETF
            // basket's name.
            if (this.basketMap.ContainsKey(bskName))
            {
                this.ShowErrMsg("列表中已存在该现货模板");
                return;
            }
            else
            {
                // The new empty basket is only added to the local map and list. No presenter call
                // is made here.
                this.basketMap[bskName] = bsk01Data;
                var bskNames = this.basketMap.Values.Where(itm=>itm.BasketType == 0).Select(itm=>itm.BasketName).ToList();
                this.chklbBasket.DataSource = bskNames;
            }
        }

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
            S01SpotBasketData basketData;
            if(!this.basketMap.TryGetValue(this.CurrentSltBasketName, out basketData))
            {
                this.ShowErrMsg("数据异常");
                return;
            }
            else
            {
                // A basket that has items is deleted through the presenter, and the list is
                // rebuilt when UpdateSpotBasket arrives. An empty basket is only removed locally.
                if (basketData.BasketItems.Count > 0)
                    this.presenter.OprtSpotBasket(basketData, SKOperationType.DEL, true);
                else
                {
                    if (this.basketMap.Remove(this.CurrentSltBasketName))
                    {
                        var bskNames = this.basketMap.Values.Where(itm=>itm.BasketType == 0).Select(itm=>itm.BasketName).ToList();
                        this.chklbBasket.DataSource = bskNames;
                    }
                }
            }
        }

        /// <summary>
        /// 导入模板信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_impFromGBasket_MouseClick(object sender, MouseEventArgs e)
        {
            // The guid ties this request to its reply, so an import notification meant for another
            // request is ignored.
            Guid guid = Guid.NewGuid();
            HandleCrossDllMessage rspSltBasket = null;
            // The variable is declared first so that the lambda can refer to itself and
            // unsubscribe. The handler removes itself on the import notification whose guid
            // matches.
            rspSltBasket = (rstMsg) =>
                {
                    // The cast relies on every NTFY_S01_BASKET_IMPORT message being an
                    // NtfyImportGBasketMsg; a message of any other type skips the whole handler.
                    if (rstMsg.mMessageType == CrossDllMessageType.NTFY_S01_BASKET_IMPORT)
                    {
                        NtfyImportGBasketMsg squMsg = rstMsg as NtfyImportGBasketMsg;
                        if (squMsg.guid == guid)
                        {
                            GBasketData gbData = squMsg.ImportedGBasket;
                            S01SpotBasketData basketData = gbData.ToSpotBasketData();
                            this.presenter.OprtSpotBasket(basketData, SKOperationType.ADD, false);
                            // Unsubscribes after the first matching reply, so one click imports at
                            // most one basket.
                            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                        }
                    }
                };
            // The handler is subscribed before the request is sent, so a reply raised during
            // SendMessage is not missed.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            NtfyImportGBasketMsg req = new NtfyImportGBasketMsg(CrossDllMessageType.NTFY_S01_GET_SELECTED_BASKET, guid);
            CrossDllMessageHandler.Instance.SendMessage(req);
        }

        /// <summary>
        /// Replaces the checked custom basket's items with rows read from an .xls file. Parsing
        /// happens in SelectBasketItemFileDone once the user confirms a file.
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

            // Tells the user the file must have the security-code and weight-volume column
            // headers.
            DevExpress.XtraEditors.XtraMessageBox.Show("请注意！现货成分股导入文件的列头必须包含  [证券代码] & [权重数量] 两列.");
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.AutoUpgradeEnabled = false;
            ofd.RestoreDirectory = true;
            ofd.Title = "选择成分股";
            ofd.Filter = "(*.xls)|*.xls";
            ofd.InitialDirectory = Application.StartupPath;
            // FileOk runs the parse before ShowDialog returns. The dialog result itself is not
            // checked, so cancelling just skips parsing.
            ofd.FileOk += SelectBasketItemFileDone;
            ofd.ShowDialog();
        }

        /// <summary>
        /// 选择了指数一篮子成分股文件后继续进行解析操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectBasketItemFileDone(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OpenFileDialog ofd = (OpenFileDialog)sender;
            string filePath = ofd.FileName;
            List<S01SpotBasketItemData> lstBasketItem;
            string errMsg = string.Empty;
            this.presenter.GetSpotsFromExcel(filePath, out errMsg, out lstBasketItem);
            // A non-empty error string from the presenter stops the import before the item list is
            // used.
            if (!string.IsNullOrEmpty(errMsg))
            {
                this.ShowErrMsg(errMsg);
                return;
            }
            if (!(lstBasketItem.Count > 0))
            {
                this.ShowErrMsg("选择的文件中数据为空.");
                return;
            }
            foreach (var item in lstBasketItem)
            {
                // Every row must match a loaded instrument on both SecurityId and ExchangeId. The
                // first row without a match aborts the whole import, so nothing is sent.
                AppInstrumentData appStock = this.stockList.Find(x => x.SecurityId == item.SecurityId && x.ExchangeId == item.ExchangeId);
                if (appStock == null)
                {
                    this.ShowErrMsg("未能找到匹配的证券信息:" + item.SecurityId);
                    return;
                }
                item.ExchangeId = appStock.ExchangeId;
            }
            S01SpotBasketData sk01SpotBasket = new S01SpotBasketData();
            sk01SpotBasket.BasketName = this.CurrentSltBasketName;
            // A new basket holds the imported rows under the checked basket's name and is sent as
            // one ADD.
            sk01SpotBasket.AddItems(lstBasketItem);
            S01SpotBasketData gBsk;
            if(this.basketMap.TryGetValue(this.CurrentSltBasketName, out gBsk))
            {
                // When the existing basket already has items, its full contents are sent as DEL
                // first, so the import replaces the items rather than merging with them.
                if (gBsk.BasketItems.Count > 0)
                {
                    this.presenter.OprtSpotBasket(gBsk, SKOperationType.DEL, false);
                    System.Threading.Thread.Sleep(10);
                }
                this.presenter.OprtSpotBasket(sk01SpotBasket, SKOperationType.ADD, false);
            }
            else
            {
                this.presenter.OprtSpotBasket(sk01SpotBasket, SKOperationType.ADD, false);
            }
        }

        /// <summary>
        /// Adds one stock with a weight volume to the checked custom basket after checking the tab,
        /// both inputs, the selection, the volume rule and duplicates, in that order.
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
            string strSecId = this.teBasketItemToAdd.EditValue.ToString();
            string strVol = this.teBasketItemToAddVol.Text;
            if (string.IsNullOrEmpty(strSecId) || string.IsNullOrEmpty(strVol))
            {
                this.ShowErrMsg("证券代码或权重数量不能为空");
                return;
            }
            if (string.IsNullOrEmpty(this.CurrentSltBasketName))
            {
                this.ShowErrMsg("请先选择一条模板");
                return;
            }
            // The stock comes from the last drop-down pick, not from the typed code, so the code
            // shown in the message may differ from the stock added.
            if (this.bskItemStockToAdd == null)
            {
                this.ShowErrMsg("未能找到匹配的证券信息:" + strSecId);
                return;
            }
            S01SpotBasketItemData bskItem = new S01SpotBasketItemData();
            bskItem.SecurityId = this.bskItemStockToAdd.SecurityId;
            bskItem.ExchangeId = this.bskItemStockToAdd.ExchangeId;
            int tmpVol = 0;
            // A failed parse leaves tmpVol at 0, and the next check rejects 0.
            int.TryParse(strVol, out tmpVol);
            // The volume must be a positive multiple of 100. For example 300 passes, while 250
            // (250 % 100 = 50) and 0 are rejected.
            if (((tmpVol % 100) != 0) || tmpVol <= 0)
            {
                this.ShowErrMsg("权重数量必须是100股的整数倍且不能为非正整数");
                return;
            }
            bskItem.Volume = tmpVol;
            // The duplicate check uses the instrument's PrmKey on the stored basket's item
            // dictionary. The new item goes in under its own PrmKey.
            ConcurrentDictionary<string, S01SpotBasketItemData> bsk01ItemDic = this.basketMap[this.CurrentSltBasketName].BasketItems;
            if (bsk01ItemDic.ContainsKey(this.bskItemStockToAdd.PrmKey))
            {
                this.ShowErrMsg("同一个现货篮子中不能添加重复的股票");
                return;
            }
            // Only the one new item is sent with ADD, not the whole basket. The grid changes when
            // the presenter answers through UpdateSpotBasket.
            S01SpotBasketData basketData = new S01SpotBasketData();
            basketData.BasketName = this.CurrentSltBasketName;
            basketData.BasketItems.TryAdd(bskItem.PrmKey, bskItem);
            this.presenter.OprtSpotBasket(basketData, SKOperationType.ADD, false);
        }

        /// <summary>
        /// Deletes the selected grid rows from the checked custom basket by sending them to the
        /// presenter as a DEL basket.
        /// </summary>
        private void btnBasketItemDel_Click(object sender, EventArgs e)
        {
            if (this.basketTabControl.SelectedTabPageIndex != 0)
            {
                this.ShowErrMsg("只允许修改自定义模板列表.");
                return;
            }
            if (!(this.gridViewBasketItems.SelectedRowsCount > 0))
            {
                this.ShowErrMsg("请先选择一条成分股记录");
                return;
            }
            if (string.IsNullOrEmpty(this.CurrentSltBasketName))
            {
                this.ShowErrMsg("请先选择一条模板");
                return;
            }
            // GetSelectedRows returns row handles, and each is resolved to its bound item. Handles
            // without an S01SpotBasketItemData are skipped.
            int[] indics = this.gridViewBasketItems.GetSelectedRows();
            var lstToDel = new List<S01SpotBasketItemData>();
            for (int i = 0; i < indics.Length; i++)
            {
                // Selected grid row handles are resolved to their bound items; group rows have none.
                var rowObj = this.gridViewBasketItems.GetRow(indics[i]);
                S01SpotBasketItemData bskItem = rowObj as S01SpotBasketItemData;
                if (bskItem != null)
                    lstToDel.Add(bskItem);
            }
            // The DEL request is a basket that holds only the items to remove, under the checked
            // basket's name.
            S01SpotBasketData basketData = new S01SpotBasketData();
            basketData.BasketName = this.CurrentSltBasketName;
            basketData.AddItems(lstToDel);
            this.presenter.OprtSpotBasket(basketData, SKOperationType.DEL, false);
        }

        private void s01BasketOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog; FormClosing then detaches
            // the view and saves the layout.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void s01BasketCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// 错误处理
        /// </summary>
        /// <param name="errMsg"></param>
        public void ShowErrMsg(string errMsg)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "错误");
        }
        /// <summary>
        /// Called by the presenter with the full basket list, possibly from another thread.
        /// </summary>
        public void UpdateSpotBasket(List<S01SpotBasketData> data)
        {
            // BeginInvoke queues the rebuild on the UI thread and returns at once, so the caller
            // never waits for the controls.
            this.BeginInvoke(new EventHandler((object e, EventArgs x)=>
                {
                    int selIndex = -1;
                    if (this.basketMap.Count > 0)
                        this.basketMap.Clear();
                    int idx = 0;
                    var os01Names = new List<string>();
                    for (int i = 0; i < data.Count; i++)
                    {
                        S01SpotBasketData basket = data[i];
                        if (basket.BasketType == 0)
                        {
                            os01Names.Add(basket.BasketName);
                            // CurrentSltBasketName still reads the old check state here, because
                            // the list is not rebound until after the loop. This is how the
                            // previous selection's new position is found.
                            if (string.Compare(basket.BasketName, this.CurrentSltBasketName) == 0)
                            {
                                // idx counts only custom baskets, so it matches the position in
                                // os01Names. For example, if the checked name is the third custom
                                // basket among mixed types, selIndex becomes 2.
                                selIndex = idx;
                            }
                            idx++;
                        }
                        // Baskets of every type go back into the map, while only custom names are
                        // listed.
                        this.basketMap[basket.BasketName] = basket;
                    }
                    // Setting null first makes the list drop its old items before the new name
                    // list is bound.
                    this.chklbBasket.DataSource = null;
                    this.chklbBasket.DataSource = os01Names;
                    this.chklbBasket.Refresh();
                    if (selIndex >= 0)
                    {
                        // Re-checking raises the custom check handler, which rebinds the grid to
                        // the rebuilt basket's items. If the basket is gone, nothing is checked
                        // and the grid keeps its previous rows.
                        this.chklbBasket.SetItemChecked(selIndex, true);
                    }
                }));
        }

    }
}
