/*
 * Places limit orders for the target ETF and feeds position, order, fill, asset, IOPV and market
 * updates from the presenter into this view's controls. An order goes out as one request, or as
 * several when SplitApartBigOrderUty splits the volume; each request is tagged in SInfo so
 * UpdateStockOrder can later spot this ETF's orders and pass them to zdcbPresenter. The first
 * UpdateStockOrders call also seeds zdcbPresenter with the order history;
 * UpdateDischangeOrderCount unchecks its checkbox once the count reaches zero. A price-lock mode
 * lets market ticks set the order price from a chosen level plus a tick offset. The node dropdown
 * decides which server's orders are shown and matched, and changing it reloads the trade display.
 */
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Framework;

namespace Jallazo.Stock.FundPur
{
    public partial class FundHedgeActionView : UserControl, IFundHedgeActionView<FundHedgeActionPresenter>
    {
        /// <summary>
        /// Sends a BUY or SELL limit order for the target ETF at the price spinner value. The
        /// volume is capped by the sellable label when selling with sell-by-available checked. If
        /// the security is found and the volume splits into more than one order, the user must
        /// confirm; otherwise a single order is sent.
        /// </summary>
        private void DoPlaceETFOrder(ApiToraDirectionType directionType)
        {
            // The spinner value is truncated to int before any cap or split is applied.
            int iOrderQty = (int)spe_etfTrade_volume.Value;
            #region 如果挂牌卖出且勾选了可卖
            if (chk_etfTrade_sellByAval.Checked && directionType == ApiToraDirectionType.SELL)
            {
                int avl;
                // If the label is not a number, TryParse leaves avl at 0, so the order volume
                // becomes 0. Example: volume 5000 with label "3200" sends 3200.
                int.TryParse(lbl_etfTrade_sellable.Text, out avl);
                if (iOrderQty > avl)
                {
                    iOrderQty = avl;
                }
            }
            #endregion
            // Tag format is etfarb#ID.ExchangeStr#HHmmss, e.g. ID 123456 on "SH" at 14:05:09 gives
            // "etfarb#123456.SH#140509". UpdateStockOrder matches later orders by finding the ETF
            // ID inside this text.
            string etfFlag = string.Format("etfarb#{0}.{1}#{2}", TgtETFFile.ETFSecurityID, TgtETFFile.ExchangeStr, DateTime.Now.ToString("HHmmss"));

            // The "#b"/"#s" suffix and the split are only applied when this lookup returns a
            // security.
            var instrument = PresenterHelper.FindSecurity(TgtETFFile.ETFSecurityID + "." + TgtETFFile.ExchangeStr);
            if (instrument != null)
            {
                bool isBuy = directionType == ApiToraDirectionType.BUY;
                if (isBuy)
                {
                    etfFlag += "#b";
                }
                else
                {
                    etfFlag += "#s";
                }
                // Splitting uses the same ETF ID, volume, direction and price as the single-order
                // path below.
                var orderList = SplitApartBigOrderUty.GenOrderList(TgtETFFile.ETFSecurityID, iOrderQty, instrument, AppAssetType.STOCK, true, isBuy, (double)this.spe_etfTrade_price.Value);
                if (orderList != null && orderList.Count > 1)
                {
                    // The dialog lists at most 10 slices. Example: a 25-slice split shows slices 1
                    // to 10, but Yes still sends all 25.
                    int cnt_i = orderList.Count > 10 ? 10 : orderList.Count;
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine("委托数量超过单笔最大委托量,拆单信息如下:");
                    sb.AppendLine($"总委托笔数:{orderList.Count},显示笔数:{cnt_i}");

                    for (int i = 0; i < cnt_i; i++)
                    {
                        sb.AppendLine($"第{i + 1}笔:委托数量{orderList[i].OrderVolume}");
                    }

                    sb.AppendLine("是否立即委托？");
                    var result = MessageBox.Show(sb.ToString(), "拆单提示", MessageBoxButtons.YesNo);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        GetApexetfFlag();
                        int cnt = 0;
                        orderList.ForEach(x =>
                        {
                            //主体
                            var param = new CTORATstpInputOrderField
                            {
                                SecurityID = TgtETFFile.ETFSecurityID,
                                ExchangeID = TgtETFFile.ExchangeID,
                                Direction = (Char)directionType,
                                VolumeTotalOriginal = x.OrderVolume,
                                LimitPrice = (double)this.spe_etfTrade_price.Value,
                                OrderPriceType = (Char)EAPIServerOrderPriceType.LIMIT_PRICE,
                                TimeCondition = (Char)EAPIServerOrderTimeCondition.GFD,
                                VolumeCondition = (Char)EAPIServerVolumeCondition.ARV,
                                SInfo = etfFlag,
                            };
                            // In Apex login mode the etfarb tag is replaced by GetApexetfFlag's
                            // value, and UpdateStockOrder uses IsETFAPEXOrder instead of substring
                            // matching.
                            if (Global.LoginApexSys)
                            {
                                param.SInfo = GetApexetfFlag();
                                param.IInfo = 10550;
                            }
                            param.InvestorID = SelectedInvestor;
                            // The shareholder comes from the saved default for this user,
                            // investor, node and exchange, or from the shareholder combobox.
                            param.ShareholderID = GetShareholderID(TgtETFFile);
                            //委托
                            OrderInsertTemplatePresenter.Default.RequestOrderInsert(param, AppWorkingFlowType.FundHedgeETF, CurrentNodeID);
                            cnt = cnt + 1;
                        });
                        // Both answers return here, so choosing No sends nothing at all. It does
                        // not fall back to a single unsplit order.
                        return;
                    }
                    return;
                }
            }

            //单一委托
            CTORATstpInputOrderField param = new CTORATstpInputOrderField
            {
                SecurityID = TgtETFFile.ETFSecurityID,
                ExchangeID = TgtETFFile.ExchangeID,
                Direction = (Char)directionType,
                VolumeTotalOriginal = iOrderQty,
                LimitPrice = (double)this.spe_etfTrade_price.Value,
                OrderPriceType = (Char)EAPIServerOrderPriceType.LIMIT_PRICE,
                TimeCondition = (Char)EAPIServerOrderTimeCondition.GFD,
                VolumeCondition = (Char)EAPIServerVolumeCondition.ARV,
                SInfo = etfFlag
            };
            // Same Apex override as in the split path, so both paths tag orders the same way.
            if (Global.LoginApexSys)
            {
                param.SInfo = GetApexetfFlag();
                param.IInfo = 10550;
            }
            param.InvestorID = SelectedInvestor;
            param.ShareholderID = GetShareholderID(TgtETFFile);
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(param, AppWorkingFlowType.FundHedgeETF, CurrentNodeID);
        }

        #region 持仓信息数据流处理
        /// <summary>
        /// Shows only positions whose DispPrmKey equals the ETF key or the ETF-security key of some
        /// entry in the target basket. If an investor is selected, only that investor's rows are
        /// kept. An empty basket or empty data leaves the display unchanged.
        /// </summary>
        public void UpdatePositions(List<AppCommonPositionData> data)
        {
            var ary_etf = PresenterHelper.GetTargetEtfBasket(TgtETFFile);
            if (ary_etf != null && ary_etf.Length > 0 && data != null && data.Count > 0)
            {
                //过滤合理的所有的和目标资金账户相关的持仓
                var lst_etf = ary_etf.ToList();
                var all_pos = data.Where(x =>
                {
                    // Each position row scans the whole basket list, so cost grows with positions
                    // times basket size.
                    return lst_etf.Find(y => x.DispPrmKey == y.ETFSecurityIDPmKey || x.DispPrmKey == y.EtfPmKey) != null;
                });
                if (all_pos != null)
                {

                    if (!string.IsNullOrEmpty(SelectedInvestor))
                    {
                        this.tradeDispCtrl.UpdateDataSource(all_pos.ToList().FindAll(x => x.InvestorID == SelectedInvestor), TradeDataDisplayPageType.Postion);
                    }
                    else
                    {
                        this.tradeDispCtrl.UpdateDataSource(all_pos.ToList(), TradeDataDisplayPageType.Postion);
                    }

                    // The add-position form is refreshed only while it is open and not disposed.
                    if (addPositionForm != null && !addPositionForm.IsDisposed)
                    {
                        addPositionForm.UpdatePoistion();
                    }

                }
            }
        }



        #endregion

        #region 交易信息数据流处理
        /// <summary>
        /// Forwards an order to zdcbPresenter only if it belongs to the target ETF. In Apex mode it
        /// compares the ETF ID decoded from SInfo. Otherwise SInfo must contain the ETF ID and the
        /// order's ServerId must equal the current node.
        /// </summary>
        public void UpdateStockOrder(AppToraOrderData data)
        {
            if (Global.LoginApexSys)
            {
                if (BizAdapter.ETFBasketApexPresenter.IsETFAPEXOrder(data.SInfo)
                    == TgtETFFile.ETFSecurityID)
                {
                    this.zdcbPresenter.InsertToraOrderTask(data);
                }
            }
            else
            {
                // A substring test: any SInfo that contains the ETF ID matches, including the
                // etfarb tag built in DoPlaceETFOrder.
                if (data.SInfo.Contains(TgtETFFile.ETFSecurityID) && data.ServerId == CurrentNodeID)
                {
                    this.zdcbPresenter.InsertToraOrderTask(data);
                }
            }
        }

        /// <summary>
        /// Refreshes the all-orders page and passes cancellable orders on as living orders. Only on
        /// the first load is every order sent to zdcbPresenter as an init task; after
        /// isFirstTradeDataLoading is cleared, later calls only refresh the display.
        /// </summary>
        public void UpdateStockOrders(List<AppToraOrderData> data)
        {
            //这里头需要处理历史数据中，尚未自动撤单或是撤单过程中的情况
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.AllOrders);
            // FindAll runs before the null check below.
            this.tradeDispCtrl.DoHandleLivingOrderDataSource(data.FindAll(x => x.Cancellable()).ToList());

            if (data != null)
            {
                //先统一的投递一次历史记录
                if (this.isFirstTradeDataLoading)
                {
                    data.ForEach(x =>
                    {
                        zdcbPresenter.InsertToraOrderInitTask(x);
                    });
                    this.isFirstTradeDataLoading = false;
                }
            }
        }

        public void UpdateStockTrade(AppCommonFillData data)
        {
            // A fill is shown only if its OrderSysId matches an order already in the display's
            // AllOrders list, so fills for orders not yet loaded are dropped.
            if (tradeDispCtrl.AllOrders.FindIndex(x => x.OrderSysID == data.OrderSysId) >= 0)
            {
                this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.Login);
            }
        }

        public void UpdateStockTrades(List<AppCommonFillData> data)
        {
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.AllTrades);
        }

        /// <summary>
        /// Invoke runs the update on the UI thread and blocks the caller until it finishes.
        /// </summary>
        public void UpdateDischangeOrderCount(int count)
        {
            this.Invoke(new EventHandler((a, b) =>
            {
                lblLefDicChangeCount.Text = count.ToString();
                // A count of zero or less unchecks ck_ZDCB_Flag, turning the checkbox off when
                // nothing is left.
                if (count <= 0)
                {
                    ck_ZDCB_Flag.Checked = false;
                }
            }));
        }
        #endregion

        public void UpdateRealTimeIOPV(AppSKETFIOPV data)
        {
            MethodInvoker iw = () =>
            {
                // An IOPV of exactly 0 is shown as "NA". Other values use four decimals, so
                // 1.23456 shows as "1.2346".
                if (data.IOPV == 0)
                {
                    lblRtETFIOPV.Text = "NA";
                }
                else
                {
                    lblRtETFIOPV.Text = data.IOPV.ToString("f4");
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, iw);
        }

        private void spe_etfTrade_price_EditValueChanged(object sender, EventArgs e)
        {
            var priceValue = this.spe_etfTrade_price.Value;
            // Any change except to exactly 0.001 re-queries the max order volume and then
            // refreshes the tooltip.
            if (priceValue == 0.001M) return;
            this.QryMaxOrderVolume();
            this.UpdateTLTip();
        }

        /// <summary>
        /// 对应的行情
        /// </summary>
        /// <param name="data"></param>
        public void UpdateMarket(AppMarketData data)
        {
            // Ignores ticks for any other instrument. The price-limit lookup runs before the
            // isStop check, and isStop skips both the order book and the price update.
            if (data != null && data.PrmKey == this.TgtETFFile.PmKey)
            {
                bool isLimit = PresenterHelper.FindCacheMarketIsPriceLimited(data.PrmKey);

                if (this.isStop) return;
                this.etfOrderBook.UpdateMarket(data, isLimit);
                // Only while price lock is on and a config exists does the tick overwrite the
                // order price spinner.
                if (this.etfPriceLock && this.etfTradeConfig != null)
                {
                    UpdateETFOrderPrice(data);
                }
            }
        }

        public void ReloadETFBaskets()
        {
            // Runs later on the UI thread. The basket is regenerated before the local trade data
            // is initialised from it.
            this.BeginInvoke(new Action(() =>
            {
                GenETFBasket();
                this.InitETFTradeLocalData();
            }));
        }

        /// <summary>
        /// 执行委托时间
        /// </summary>
        private void sp_ZDCBTime_EditValueChanged(object sender, EventArgs e)
        {
            // Both spinner handlers write the same tooltip, so it always shows the current
            // interval and count, whichever one changed.
            lcAutoTIp.ToolTip = $"每隔{this.sp_ZDCBTime.Value}毫秒扫描并撤销未成交股票，再按剩余数量按原委托参数补单。一共执行{this.sp_ZDCB_MaxCount.Value}次";
        }

        /// <summary>
        /// 执行委托次数
        /// </summary>
        private void sp_ZDCB_MaxCount_EditValueChanged(object sender, EventArgs e)
        {
            lcAutoTIp.ToolTip = $"每隔{this.sp_ZDCBTime.Value}毫秒扫描并撤销未成交股票，再按剩余数量按原委托参数补单。一共执行{this.sp_ZDCB_MaxCount.Value}次";
        }

        /// <summary>
        /// 持仓页面-资金信息
        /// </summary>
        public void UpdateAsset(List<AppAssetData> data)
        {
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.Asset);
        }

        /// <summary>
        /// 成分股相关最适窗口化数据
        /// </summary>
        public void doETFViewBestFit()
        {
            this.gridViewETFBasket.BestFitColumns();
        }


        #region 控制ETF委托价格浮动
        //浮动开关
        private void lcLockPriceSet_Click(object sender, EventArgs e)
        {
            // Tag "1" means unlocked (image 1, price editable). Clicking then locks: it reads the
            // tick size, opens the modal config form, and on confirmation applies a price from the
            // cached market at once. A cancelled form returns a null config, which restores the
            // unlocked state. Tag "0" unlocks directly.
            if (lcLockPriceSet.Tag.ToString() == "1")
            {
                lcLockPriceSet.Tag = "0";
                lcLockPriceSet.ImageOptions.ImageIndex = 0;
                var templet = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(this.TgtETFFile.ETFSecurityID + "." + this.TgtETFFile.ExchangeStr);
                // The default tick of 0.01 applies only to the form. etfPriceTick keeps its
                // previous value when the security lookup fails.
                double tick = 0.01;
                if (templet != null)
                {
                    tick = (double)templet.PriceTick;
                    this.etfPriceTick = tick;
                }
                //限制ETF价格修改
                this.spe_etfTrade_price.Enabled = false;

                LockPriceConfigForm lcFm = new LockPriceConfigForm(true);
                lcFm.AssetType = AppAssetType.STOCK;
                lcFm.tick = tick;
                lcFm.TopMost = true;
                // ShowDialog blocks until the form closes, so etfTradeConfig is read only after
                // the user finishes.
                lcFm.ShowDialog();
                etfTradeConfig = lcFm.etfTradeConfig;
                this.etfPriceLock = true;
                if (etfTradeConfig == null)
                {
                    lcLockPriceSet.Tag = "1";
                    lcLockPriceSet.ImageOptions.ImageIndex = 1;
                    this.spe_etfTrade_price.Enabled = true;
                    etfTradeConfig = null;
                    this.etfPriceLock = false;
                }

                //手动触发一边实时设价格
                if (etfTradeConfig != null && etfPriceLock)
                {
                    // Applies the price straight away from cached market data instead of waiting
                    // for the next tick.
                    var ctx = PresenterHelper.FindCacheMarket(TgtETFFile.ETFSecurityID, TgtETFFile.ExchangeStr, true);
                    if (ctx != null)
                    {
                        UpdateETFOrderPrice(ctx);
                    }
                }
            }
            else
            {
                lcLockPriceSet.Tag = "1";
                lcLockPriceSet.ImageOptions.ImageIndex = 1;
                this.spe_etfTrade_price.Enabled = true;
                etfTradeConfig = null;
                this.etfPriceLock = false;
                // Only the unlock branch refreshes the tooltip here; the lock branch relies on the
                // price change handler.
                this.UpdateTLTip();
            }
        }

        /// <summary>
        /// 根据价格类型和浮动tick值更新当前委托价格
        /// 实例公共变量代替临时变量
        /// </summary>
        /// <param name="market"></param>
        private void UpdateETFOrderPrice(AppMarketData market)
        {
            // PriceTypeIndex maps to: 0 to 4 bid levels 1 to 5, 5 last price, 6 to 10 ask levels 1
            // to 5, 11 upper limit, 12 lower limit.
            var _prices = new double[]{
                market.BidPrice1,
                market.BidPrice2,
                market.BidPrice3,
                market.BidPrice4,
                market.BidPrice5,
                market.LastPrice,
                market.AskPrice1,
                market.AskPrice2,
                market.AskPrice3,
                market.AskPrice4,
                market.AskPrice5,
                market.UpperLmtPrice,
                market.LowerLmtPrice
            };

            double price = 0;//买入参考价
            var _priceIndex = this.etfTradeConfig.PriceTypeIndex;
            if (_priceIndex >= 0 && _priceIndex < _prices.Length)
            {
                // Example: index 6 with AskPrice1 3.512, FloatTicks 2 and tick 0.001 gives 3.514.
                // A negative FloatTicks moves the price down.
                price = _prices[this.etfTradeConfig.PriceTypeIndex] + this.etfTradeConfig.FloatTicks * this.etfPriceTick;
            }
            else
            {
                // An out-of-range index falls back to the last price with no tick offset.
                price = market.LastPrice;
            }
            // BeginInvoke queues the spinner update on the UI thread, because this may run on a
            // market-data thread. The assignment also fires spe_etfTrade_price_EditValueChanged.
            this.BeginInvoke(new Action(() =>
            {
                this.spe_etfTrade_price.Value = (decimal)(price);
            }));
        }
        #endregion

        private string GetShareholderID(AppEtfArbActionMemberData data)
        {
            // Key example: "STOCK_user_investor_node_exchange", with values taken from Global, the
            // current node and the ETF's ExchangeID.
            string key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.STOCK, Global.LoginedStockUserIdAll, Global.LoginedStockInvestorID, CurrentNodeID, data.ExchangeID);
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
            {

                return PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
            }
            // With no saved default for this key, the shareholder combobox text is used.
            return this.cmbShareholders.Text;
        }
        /// <summary>
        /// Same lookup as the overload above, for an instrument record instead of an arb member.
        /// </summary>
        private string GetShareholderID(AppEtfInstrumentData data)
        {
            string key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.STOCK, Global.LoginedStockUserIdAll, Global.LoginedStockInvestorID, CurrentNodeID, data.ExchangeID);
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
            {
                return PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
            }
            return this.cmbShareholders.Text;
        }

        /// <summary>
        /// 更新节点下拉列表数据源
        /// </summary>
        private void UpdateNodeSource()
        {
            // 如果启用了多节点模式Global.IsSTKMultiNode
            if (Global.IsSTKMultiNode)
            {
                // 从MtpNodeManger.Dft.StkNodes获取所有可用节点，并转换为"X号节点"格式字符串
                List<string> nodeTxt = new List<string>();
                foreach (var node in MtpNodeManger.Dft.StkNodes)
                {
                    nodeTxt.Add($"{node.nodeId}号节点");
                }

                // 使用MethodInvoker确保线程安全地更新UI控件，防止非UI线程操作控件。

                MethodInvoker iw = () =>
                {
                    // 清空现有下拉列表内容
                    cbNode.Properties.BeginUpdate();
                    cbNode.Properties.Items.Clear();
                    // 添加新的节点数据
                    cbNode.Properties.Items.AddRange(nodeTxt);
                    cbNode.Properties.EndUpdate();
                };
                XtraGridHelper.UpdateGuiByInvoker(this, iw);

                // 如果当前没有选中的交易对象(TgtETFFile)
                if (this.TgtETFFile == null)
                {
                    // 默认选中第一个节点
                    cbNode.SelectedIndex = 0;
                }
                // 如果交易对象存在的交易所有有关联的节点
                else if (Global.STKExchangeNodeDict.ContainsKey(TgtETFFile.ExchangeID))
                {
                    // 查找关联节点在下拉列表中的位置
                    int sltIndex = cbNode.Properties.Items.IndexOf(Global.STKExchangeNodeDict[TgtETFFile.ExchangeID] + "号节点");
                    // If the mapped node is not in the list, the first node is selected.
                    if (sltIndex != -1)
                    {
                        // 选中对应的节点
                        cbNode.SelectedIndex = sltIndex;
                    }
                    else
                    {
                        // 找不到则默认第一个节点
                        cbNode.SelectedIndex = 0;
                    }
                }
                else
                {
                    // 默认第一个节点
                    cbNode.SelectedIndex = 0;
                }
            }
            // 非多节点模式
            else
            {
                // 添加唯一当前系统使用节点
                var nodeTxt = new List<string>(new string[] { MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点" });
                MethodInvoker iw = () =>
                {
                    // 清空并添加节点数据                    
                    cbNode.Properties.BeginUpdate();
                    cbNode.Properties.Items.Clear();
                    cbNode.Properties.Items.AddRange(nodeTxt);
                    cbNode.Properties.EndUpdate();
                };
                XtraGridHelper.UpdateGuiByInvoker(this, iw);
                // 只有一个选项默认选中第一个
                cbNode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 控制节点下拉控件显示与隐藏
        /// </summary>
        private void SetNodeVisibility()
        {
            // The node selector is shown only in multi-node mode, matching the single-entry list
            // UpdateNodeSource builds otherwise.
            if (Global.IsSTKMultiNode)
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Pushes a non-empty node ID to the presenter and the vw_mlLayer control. Then it clears
        /// the trade display and reloads the target ETF's orders and trades, so the display and
        /// order matching follow the newly selected node.
        /// </summary>
        private void CbNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(CurrentNodeID))
            {
                if (this.presenter != null)
                {
                    this.presenter.CurrentNodeID = this.CurrentNodeID;
                }
                vw_mlLayer.SetNodeID(this.CurrentNodeID);
            }
            if (this.presenter != null)
            {
                //清空订单、成交和持仓
                this.tradeDispCtrl.ClearGui();
                if (this.TgtETFFile != null)
                {
                    this.presenter.LoadFundHedgeOrdersAndTrades(this.TgtETFFile.ETFSecurityID);
                }
            }
        }

        /// <summary>
        /// 在结果查询界面，双击对一条委托进行撤单操作
        /// </summary>
        /// <param name="order"></param>
        private void TradeDispCtrl_OnLivingOrderMouseDoubleClicked(object sender, AppToraOrderData order)
        {
            // Defaults to Yes, so the order is cancelled without a prompt when cancel confirmation
            // is turned off.
            DialogResult draw = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
            {
                //用常规提示的办法告诉用户，咨询它要不要撤单
                draw = MessageBox.Show($"{order.SecurityName}:{order.VolumeTotal},是否要撤单？", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (draw == DialogResult.Yes)
            {
                // Cancellability is checked after the prompt, so the order's state at that moment
                // decides whether a cancel request is sent or a message is shown.
                if (order.Cancellable())
                {
                    OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(order);
                }
                else
                    MessageBox.Show("该委托当前状态不允许撤单");
            }
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(true), then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
