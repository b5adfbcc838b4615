/*
 * Collects grid-trading settings that apply to every stock in one chosen basket, turns them into
 * one record per stock, and hands the list to whoever subscribes to OnSettingSubmited. The
 * constructor only builds the controls, and Init must be called afterwards: it styles the editors,
 * wires every event handler (button clicks included), and fills the investor, basket and node
 * lists. On confirm, the node is checked, genBasketGtRecordByGui reads the editors directly and
 * validates each stock, and any error text aborts the whole submission. Cancel raises the same
 * event with submit set to false. The editors' current values are the only state shared between
 * the handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Stock.BelsaRio.settingForm
{
    public partial class GtBasketNormalSettingVw : UserControl
    {
        /// <summary>
        /// Raised for both buttons. Confirm sends the built records in data, and cancel sends
        /// submit = false with no data. Closing the host window is left to the subscriber.
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;

        /// <summary>
        /// This is the investor combo's text: the current investor set by InitInvestors, or the
        /// user's choice. It stays empty when InitInvestors got no investor list.
        /// </summary>
        public string InvestorID
        {
            get
            {
                return multiInvestor.Text;
            }
        }

        /// <summary>
        /// Resolved on every read, so it always follows the live node combo.
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                // In single-node mode the node combo is ignored and the node manager's current
                // stock node is used.
                if (!Global.IsSTKMultiNode)
                {
                    return MtpNodeManger.Dft.CurSTKNodeId;
                }
                else
                {
                    // Strips the suffix that InitNodes appends, e.g. "3号节点" becomes "3". With
                    // nothing selected the text is empty, and the confirm button then refuses to
                    // submit.
                    return cbeNode.Text.Replace("号节点", "");
                }
            }
        }

        /// <summary>
        /// Handlers are not wired here. Until Init runs, the buttons and selectors do nothing.
        /// </summary>
        public GtBasketNormalSettingVw()
        {
            InitializeComponent();
        }

        public void Init()
        {
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;

            // Matching uses the exact runtime type, so a control of a derived editor type would
            // get neither styling nor handlers. Every SpinEdit gets ValueChanged, but only the two
            // step editors react to it.
            foreach (Control ctl in layoutControl2.Controls)
            {
                if (ctl.GetType() == typeof(ComboBoxEdit))
                {
                    (ctl as ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                    (ctl as ComboBoxEdit).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    (ctl as ComboBoxEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (ctl.GetType() == typeof(SpinEdit))
                {
                    (ctl as SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                    (ctl as SpinEdit).ForeColor = Color.White;
                    (ctl as SpinEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    (ctl as SpinEdit).ValueChanged += GtBasketNormalSettingVw_ValueChanged;
                }
                else if (ctl.GetType() == typeof(RadioGroup))
                {
                    (ctl as RadioGroup).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctl.GetType() == typeof(DateTimePicker))
                {
                    (ctl as DateTimePicker).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    (ctl as DateTimePicker).MinDate = DateTime.Today;
                    (ctl as DateTimePicker).Value = DateTime.Today;
                }
                else if (ctl.GetType() == typeof(SimpleButton))
                {
                    (ctl as SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (ctl as SimpleButton).MouseClick += GtBasketSettingVw_MouseClick;
                }
            }
            // Runs after the loop so the cancel button's grey colour overrides the colour the loop
            // gave every SimpleButton.
            btn3.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            InitInvestors();

            // These are wired only after the controls are set up, so they react to later user
            // changes. The rows they toggle start hidden in the designer.
            cbPriceMaxType.SelectedIndexChanged += CbPriceMaxType_SelectedIndexChanged;
            cbPriceMinType.SelectedIndexChanged += CbPriceMinType_SelectedIndexChanged;
            rgAreaDateTimeType.SelectedIndexChanged += rgAreaDateTimeType_SelectedIndexChanged;
            rgMaxRoundType.SelectedIndexChanged += rgMaxRoundType_SelectedIndexChanged;
            comboBoxEdit1.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged;

            // Applies the step, bounds and unit labels that match comboBoxEdit1's default first
            // item before the user touches anything.
            updatePriceTypeTip();

            updateBasketList();
            // Forces the first basket at start-up, whatever updateBasketList picked.
            vw_cmb_basketNames.SelectedIndex = 0;

            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            cbeNode.BackColor = AppConstantString.AppBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            // 初始化节点
            InitNodes();

            // The node row is shown only in multi-node mode; otherwise CurrentNodeID comes from
            // the node manager.
            SetControlShowType();
        }

        private void GtBasketNormalSettingVw_ValueChanged(object sender, EventArgs e)
        {
            var spin = (SpinEdit)sender;

            // Other spin editors share this handler but need no re-configuration, so they are
            // filtered out here.
            if (spin == spinEdit3 || spin == spinEdit4)
            {
                updatePriceTypeTip();
            }

        }

        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            updatePriceTypeTip();
        }

        /// <summary>
        /// Keeps the "drop" editor (spinEdit3, buy side) negative and the "rise" editor (spinEdit4,
        /// sell side) positive. Percent mode uses 0.01 steps with a -0.01 ceiling and 0.01 floor.
        /// Tick mode uses whole steps with -1 and 1. Only those bounds change; the other bound of
        /// each editor keeps its designer value.
        /// </summary>
        private void updatePriceTypeTip()
        {
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                // %
                spinEdit3.Properties.IsFloatValue = true;
                spinEdit3.Properties.Increment = 0.01m;
                spinEdit3.Properties.MaxValue = -0.01m;
                spinEdit4.Properties.IsFloatValue = true;
                spinEdit4.Properties.Increment = 0.01m;
                spinEdit4.Properties.MinValue = 0.01m;

                labelControl7.Text = "%，买入";
                labelControl8.Text = "%，卖出";
            }
            else
            {
                spinEdit3.Properties.IsFloatValue = false;
                spinEdit3.Properties.Increment = 1;
                spinEdit3.Properties.MaxValue = -1;

                spinEdit4.Properties.IsFloatValue = false;
                spinEdit4.Properties.Increment = 1;
                spinEdit4.Properties.MinValue = 1;

                // The labels follow the unit that genBasketGtRecordByGui will apply to the two
                // values.
                labelControl7.Text = "Tick，买入";
                labelControl8.Text = "Tick，卖出";
            }
        }

        private void rgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 (no selection) would be out of range for the two-entry visibility
            // array below.
            if (rgMaxRoundType.SelectedIndex == -1)
            {
                return;
            }

            var vs = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            // Index 0 (no limit) hides the round-count editor and index 1 (custom) shows it.
            // genBasketGtRecordByGui reads that editor only for index 1.
            lciMaxRound.Visibility = vs[rgMaxRoundType.SelectedIndex];
        }

        private void rgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgAreaDateTimeType.SelectedIndex == -1)
            {
                return;
            }

            var vs = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            // Index 1 (cross-day) shows both date pickers and index 0 (same day) hides them. The
            // record dates come from the pickers only in the cross-day case.
            lciStartDate.Visibility = lciendDate.Visibility = vs[rgAreaDateTimeType.SelectedIndex];


        }

        private void CbPriceMinType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPriceMinType.SelectedIndex == -1)
            {
                return;
            }

            var vs = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            // Index 1 (daily change percent) shows the percent editor and index 0 (limit-down
            // price) hides it, matching which input the price floor is computed from.
            lciPriceMin2.Visibility = vs[cbPriceMinType.SelectedIndex];
        }

        private void CbPriceMaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPriceMaxType.SelectedIndex == -1)
            {
                return;
            }

            var vs = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            // Same mapping for the ceiling: index 0 uses the limit-up price and index 1 shows the
            // percent editor.
            lciPriceMax2.Visibility = vs[cbPriceMaxType.SelectedIndex];
        }

        /// <summary>
        /// One click handler serves every SimpleButton wired in Init. It dispatches by comparing
        /// the sender with each button field.
        /// </summary>
        void GtBasketSettingVw_MouseClick(object sender, MouseEventArgs e)
        {
            var bu = (SimpleButton)sender;

            if (bu == btn_ManageSport)
            {
                doHandleBasket();
            }
            else if (bu == btn1)
            {
                // Checked before building records because CurrentNodeID also goes into each
                // record's node field and the shareholder lookup.
                if (string.IsNullOrWhiteSpace(CurrentNodeID))
                {
                    MessageBox.Show("请选择节点");
                    return;
                }
                doCreateNewGtForBasket(); // 提交新的网格
            }
            else if (bu == btn3)
            {
                var slea = new GtNormalSettingSubmitEventArgs
                {
                    submit = false
                };

                OnSettingSubmited?.Invoke(this, slea); // 关闭窗体
            }
        }

        /// <summary>
        /// Asks for confirmation, then requests basket management over the cross-DLL message bus.
        /// It listens once for the import notification and refreshes the basket list when the reply
        /// carries the same guid as the request.
        /// </summary>
        private void doHandleBasket()
        {
            if (System.Windows.Forms.DialogResult.OK != MessageBox.Show("通用篮子对所有功能有效。你确定要调整通用篮子么？", "通用篮子管理", MessageBoxButtons.OKCancel))
            {
                return;
            }

            var guid = Guid.Empty;
            // Declared before assignment so the lambda can refer to itself when it unsubscribes.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = rstMsg =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasket)
                {
                    var msg = rstMsg as NtfyImportGBasketMsg;

                    if (msg.guid == guid)
                    {
                        MethodInvoker method = new MethodInvoker(() => { updateBasketList(); });

                        // BeginInvoke queues the list refresh onto this control's thread instead
                        // of running it inside the message callback.
                        this.BeginInvoke(method);
                    }

                    // The handler unsubscribes on the first import notification of this type, even
                    // when the guid does not match. Any later reply is then ignored.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };

            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var req_msg_sltbasket = new NtfyImportGBasketMsg(CrossDllMessageType.reqNtfyImpotGBasket, guid);

            CrossDllMessageHandler.Instance.SendMessage(req_msg_sltbasket);
        }

        /// <summary>
        /// Merges two basket sources into one dictionary keyed by basket name. Entries from
        /// GetExistingBaskets replace same-named ones from the presenter source. It then tries to
        /// keep the previous selection by text.
        /// </summary>
        private void updateBasketList()
        {
            string comb_selectItem = vw_cmb_basketNames.Text;

            Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
            CommonPresenter.Default.UpdateStockBasketSrc(basketSrc, true);

            var existingBaskets = new UtilityPresenter().GetExistingBaskets(true);
            if (existingBaskets != null)
            {
                existingBaskets.ForEach(x =>
                {
                    basketSrc[x.BasketName] = x;
                });
            }

            vw_cmb_basketNames.Properties.BeginUpdate();
            vw_cmb_basketNames.Properties.Items.Clear();
            vw_cmb_basketNames.Properties.Items.AddRange(basketSrc.Keys);
            vw_cmb_basketNames.Properties.EndUpdate();

            int index = vw_cmb_basketNames.Properties.Items.IndexOf(comb_selectItem);
            // Both "not found" (-1) and "was first" (0) fall to index 0. For example, a previous
            // "B" now at index 2 is reselected, and a removed basket resets to the first entry.
            vw_cmb_basketNames.SelectedIndex = index > 0 ? index : 0;
        }

        /// <summary>
        /// Any error line from record generation blocks the whole submission, even when some stocks
        /// produced valid records.
        /// </summary>
        private void doCreateNewGtForBasket()
        {
            string otMsg;
            var recs = genBasketGtRecordByGui(out otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }

            // Index 1 is cross-day. The user must confirm the warning, and Cancel aborts without
            // raising the event.
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                // 跨日网格
                if (System.Windows.Forms.DialogResult.Cancel == MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "跨日网格提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }

            }

            var slea = new GtNormalSettingSubmitEventArgs
            {
                data = recs
            };

            OnSettingSubmited?.Invoke(this, slea);
        }

        /// <summary>
        /// Builds one record per basket item. Each failed check appends a line naming the stock and
        /// skips that item with continue, so otMsg gathers every problem in one pass. A missing or
        /// empty basket sets a single message and returns an empty list.
        /// </summary>
        private List<BelsaRioRecordData> genBasketGtRecordByGui(out string otMsg)
        {
            otMsg = "";
            var recs = new List<BelsaRioRecordData>();

            var nt = DateTime.Now;
            // One timestamp is taken per call, so every record of one submission shares a basket
            // name, e.g. "B1_093015".
            var sztime = nt.ToString("HHmmss");
            var comb_selectItem = vw_cmb_basketNames.Text;
            var basketname = vw_cmb_basketNames.Text + "_" + sztime;

            // Looked up by the combo text, so the chosen basket must still exist in the utility
            // store at submit time.
            var basketdata = new UtilityPresenter().GetBasketByName(comb_selectItem);
            if (basketdata != null && basketdata.BasketItems.Count > 0)
            {
                var errMsgSb = new StringBuilder();

                foreach (var item in basketdata.BasketItems)
                {
                    var rec = new BelsaRioRecordData();

                    rec.BelsaRioType = BelsaRioType.BelsaRioTypeNormal;

                    //1 获取证券ID 和 市场代码
                    var instData = PresenterHelper.FindSecurity(item.PrmKey);
                    if (instData == null)
                    {
                        errMsgSb.AppendLine(item.StockID + ",合约不存在");
                        continue;
                    }
                    else
                    {
                        rec.szSecurityID = instData.SecurityId;
                        rec.cExchangeID = instData.exchangeId;
                    }

                    rec.PriceTick = (double)instData.PriceTick;

                    //基准价格
                    rec.dBasePrice = 0;

                    double dv_bid, dv_ask;
                    var ValueTypeDes = "";

                    // Percent mode divides by 100, e.g. -1.5 becomes -0.015, and marks the price
                    // type 'a'. Tick mode multiplies the whole tick count by the stock's tick,
                    // e.g. -2 with tick 0.01 gives -0.02, and marks it 'b'.
                    if (comboBoxEdit1.SelectedIndex == 0)
                    {
                        rec.cPriceType = 'a';
                        ValueTypeDes = "涨跌幅";

                        // 跌买的涨跌幅(%)
                        dv_bid = (double)(spinEdit3.Value / 100);
                        dv_ask = (double)(spinEdit4.Value / 100);
                    }
                    else
                    {
                        ValueTypeDes = "Ticks";
                        rec.cPriceType = 'b';

                        // 跌买对应的tick数
                        dv_bid = (int)spinEdit3.Value * rec.PriceTick;
                        dv_ask = (int)spinEdit4.Value * rec.PriceTick;
                    }

                    // The ordering check runs before the sign checks. The range fields are filled
                    // before the sign checks, but a skipped item is never added to the result.
                    if (dv_bid >= dv_ask)
                    {
                        errMsgSb.AppendLine(item.StockID + ",跌买的" + ValueTypeDes + "应小于涨卖的" + ValueTypeDes);
                        continue;
                    }

                    rec.dUpperRange = dv_ask;
                    rec.dLowerRange = dv_bid;

                    if (dv_bid >= 0)
                    {
                        errMsgSb.AppendLine(item.StockID + ",跌买的" + ValueTypeDes + "应为负数(<0)");
                        continue;
                    }
                    else if (dv_ask <= 0)
                    {
                        errMsgSb.AppendLine(item.StockID + ",涨卖的" + ValueTypeDes + "应为正数(>0)");
                        continue;
                    }

                    // Same-day grids start and end today. Cross-day grids take both dates from the
                    // pickers after checking that the end is not before the start.
                    rec.szStartDate = nt.ToString("yyyyMMdd");

                    if (rgAreaDateTimeType.SelectedIndex == 1)
                    {
                        // 跨日
                        if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                        {
                            errMsgSb.AppendLine(item.StockID + ",跨日的结束日期应大于开始日期");
                            continue;
                        }

                        rec.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                        rec.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
                    }
                    else
                    {
                        rec.szEndDate = rec.szStartDate;
                    }

                    // The ceiling is either the limit-up price or the previous close raised by the
                    // percent. The int cast truncates toward zero onto a tick multiple, so a value
                    // between ticks falls to the lower tick, e.g. 10.347 with tick 0.01 gives
                    // 10.34.
                    var priceStart = 0.0;
                    if (cbPriceMaxType.SelectedIndex == 0)
                    {
                        priceStart = instData.UpperLimitPrice;
                    }
                    else
                    {
                        priceStart =  instData.PreClosePrice * (1 + (double)spPriceMax.Value / 100);
                        priceStart = (double)((int)(priceStart / (double)instData.PriceTick) * instData.PriceTick);
                    }

                    var priceEnd = 0.0;
                    // The floor is computed the same way, from the limit-down price or the
                    // previous close changed by spPriceMin's percent.
                    if (cbPriceMinType.SelectedIndex == 0)
                    {
                        priceEnd = instData.LowerLimitPrice;
                    }
                    else
                    {
                        priceEnd = instData.PreClosePrice * (1 + (double)spPriceMin.Value / 100);
                        priceEnd = (double)((int)(priceEnd / (double)instData.PriceTick) * instData.PriceTick);
                    }

                    if (priceStart <= 0)
                    {
                        errMsgSb.AppendLine(item.StockID + ",请输入区间最大价格");
                        continue;
                    }

                    if (priceEnd <= 0)
                    {
                        errMsgSb.AppendLine(item.StockID + ",请输入区间最小价格");
                        continue;
                    }

                    // The floor must end up strictly below the ceiling after tick rounding.
                    if (priceEnd >= priceStart)
                    {
                        errMsgSb.AppendLine(item.StockID + ",区间最小价格应小于区间最大价格");
                        continue;
                    }

                    rec.dPriceMax = priceStart;
                    rec.dPriceMin = priceEnd;

                    // 单笔委托量
                    var nvol = (int)spe_OrderVolume.Value;

                    if (nvol <= 0)
                    {
                        errMsgSb.AppendLine(item.StockID + ",请输入单笔委托数量");
                        continue;
                    }
                    rec.iVolume = nvol;

                    var maxvol = (int)spe_MaxVolume.Value;
                    if (maxvol <= 0)
                    {
                        errMsgSb.AppendLine(item.StockID + ",请输入累计最大净买量");
                        continue;
                    }
                    rec.iMaxNetBuyVolume = maxvol;

                    var minvol = (int)spe_MinVolume.Value;
                    if (minvol <= 0)
                    {
                        errMsgSb.AppendLine(item.StockID + ",请输入累计最大净卖量");
                        continue;
                    }
                    rec.iMaxNetSellVolume = minvol;

                    //1 不限制 2 自定义
                    if (rgMaxRoundType.SelectedIndex == 0)
                    {
                        rec.iMaxRound = 0;
                    }
                    else
                    {
                        int val = (int)spe_MaxRound.Value;
                        if (val <= 0)
                        {
                            errMsgSb.AppendLine(item.StockID + ",请输入最大轮次次数");
                            continue;
                        }
                        rec.iMaxRound = val;
                    }

                    //触发条件
                    //触发类型
                    rec.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';

                    rec.cCreditType = 'a'; // 普通
                    rec.cVIPType = 'S';

                    rec.szInvestorID = InvestorID;
                    // The shareholder is resolved per item because basket members may belong to
                    // different exchanges.
                    rec.szShareholderID = GetShareholderID(item.ExchangeID);
                    rec.SZBasketName = basketname;

                    // 放到网格记录的 szNode
                    rec.szNode = CurrentNodeID + "|" + InvestorID;

                    recs.Add(rec);
                }
                otMsg += errMsgSb.ToString();
            }
            else
            {
                otMsg = "篮子不存在或成分股不存在";
            }


            return recs;
        }

        #region 策略公用方法 与 函数

        /// <summary>
        /// 初始化客户下拉控件
        /// </summary>
        private void InitInvestors()
        {
            // A null result returns early, leaving the combo empty and InvestorID empty.
            var invs = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            if (invs == null)
            {
                return;
            }

            multiInvestor.Properties.BeginUpdate();
            multiInvestor.Properties.Items.Clear();
            multiInvestor.Properties.Items.AddRange(invs);
            multiInvestor.Properties.EndUpdate();

            // The default comes from the login manager's current investor, not from the list
            // order.
            multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;

            // The investor row is shown only when there is a choice to make.
            if (invs.Count > 1)
            {
                lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// The exchange string is converted to the exchange character. A stored default shareholder
        /// is used only if it belongs to this investor on that exchange; otherwise the login
        /// manager's shareholder for the investor and exchange is returned.
        /// </summary>
        private string GetShareholderID(string exchangeID)
        {
            var ShareholderID = string.Empty;
            var szUserId = Global.LoginedStockUserIdAll;
            var szNodeId = CurrentNodeID;
            var cExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", exchangeID);
            // A blank character means the conversion failed. The stored-default lookup is then
            // skipped and the fallback is used.
            if (cExchangeID != ' ')
            {
                var sharderArr = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, InvestorID, cExchangeID);

                if (!String.IsNullOrEmpty(szUserId) && !String.IsNullOrEmpty(szNodeId))
                {
                    // The key combines asset type, logged-in user, investor, node and exchange, so
                    // defaults are kept per node.
                    var key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Stock, szUserId, InvestorID, szNodeId, cExchangeID);
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        //获取默认的股东账号
                        ShareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }

                    if (!String.IsNullOrEmpty(ShareholderID) && sharderArr.Contains(ShareholderID))
                    {
                        //确保股东账号属于该节点
                        return ShareholderID;
                    }
                    ShareholderID = string.Empty;
                }
            }

            if (String.IsNullOrEmpty(ShareholderID))
            {
                ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorID, (ToraExchangeType)(int)cExchangeID);
            }

            return ShareholderID;
        }

        #endregion

        #region 节点

        void InitNodes()
        {
            // Multi-node mode lists every stock node, sorted and suffixed, and leaves nothing
            // selected so the user must pick one before confirming.
            if (Global.IsSTKMultiNode)
            {
                var items = MtpNodeManger.Dft.StkNodes.Select(node => node.nodeId).ToList();
                items.Sort();
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                foreach (var item in items)
                {
                    cbeNode.Properties.Items.Add(item + "号节点");
                }
                cbeNode.Properties.EndUpdate();
                cbeNode.SelectedIndex = -1;
            }
            else
            {
                // Single-node mode shows only the current node and preselects it.
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点");
                cbeNode.Properties.EndUpdate();
                cbeNode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the node row only in multi-node mode, matching how CurrentNodeID chooses its
        /// source.
        /// </summary>
        void SetControlShowType()
        {
            if (Global.IsSTKMultiNode)
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }


        #endregion
    }
}
