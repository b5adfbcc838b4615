/*
 * Collects grid-trading settings for a basket of securities and, on confirm, turns them into one
 * BelsaRioRecordData per basket member, which is handed to the host through OnSettingSubmited. The
 * constructor only builds the designer controls; Init must be called next to style them, hook
 * handlers, and fill the investor, basket and node combos. Several radio groups and combos decide
 * which optional layout rows are visible, and genBasketGtRecordByGui reads those same selected
 * indexes when it builds records. The manage button sends a cross-DLL request and rebuilds the
 * basket list when a matching reply comes back.
 */
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio.settingForm
{
    /// <summary>
    /// 篮子参数设置
    /// </summary>
    public partial class GtBasketNormalSettingVw : UserControl
    {
        /// <summary>
        /// Text of the investor combo, which InitInvestors sets to the current credit investor; it
        /// is read for every record even when the investor row is hidden because there is only one
        /// investor.
        /// </summary>
        public string InvestorID => multiInvestor.Text;
        /// <summary>
        /// In multi-node mode the node id is recovered by stripping the suffix that InitNodes
        /// appended, e.g. "3号节点" gives "3". Until the user picks a node the text is blank, and the
        /// confirm handler rejects that. In single-node mode the combo is ignored and the manager's
        /// current node id is returned.
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if (Global.IsCRTMultiNode)
                    return cbeNode.Text.Replace("号节点", "");
                else
                    return MtpNodeManger.Dft.CurCRTNodeId;
            }
        }

        public GtBasketNormalSettingVw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call adds the event handlers again, so it should run once per instance. The order
        /// matters: controls are styled and hooked first, then the lists are loaded and defaults
        /// selected.
        /// </summary>
        public void Init()
        {
            //Background color
            Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;

            // Matching uses exact GetType equality, so subclasses of these editors are not styled.
            // Every SpinEdit gets the shared ValueChanged handler, and every SimpleButton gets one
            // MouseClick handler that dispatches by sender. Date pickers get MinDate set to today,
            // so past dates cannot be chosen.
            foreach (Control v in this.layoutControl2.Controls)
            {
                if (v.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    ((DevExpress.XtraEditors.ComboBoxEdit)v).BackColor = AppConstantString.AppGridBackColor;
                    ((DevExpress.XtraEditors.ComboBoxEdit)v).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((DevExpress.XtraEditors.ComboBoxEdit)v).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (v.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    ((DevExpress.XtraEditors.SpinEdit)v).BackColor = AppConstantString.AppGridBackColor;
                    ((DevExpress.XtraEditors.SpinEdit)v).ForeColor = System.Drawing.Color.White;
                    ((DevExpress.XtraEditors.SpinEdit)v).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    ((DevExpress.XtraEditors.SpinEdit)v).ValueChanged += GtBasketNormalSettingVw_ValueChanged;
                }
                else if (v.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                {
                    ((DevExpress.XtraEditors.RadioGroup)v).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (v.GetType() == typeof(System.Windows.Forms.DateTimePicker))
                {
                    ((System.Windows.Forms.DateTimePicker)v).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    ((System.Windows.Forms.DateTimePicker)v).MinDate = DateTime.Today;
                    ((System.Windows.Forms.DateTimePicker)v).Value = DateTime.Today;
                }
                else if (v.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    ((DevExpress.XtraEditors.SimpleButton)v).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    ((DevExpress.XtraEditors.SimpleButton)v).MouseClick += GtBasketSettingVw_MouseClick;
                }
            }
            // The cancel button is recoloured after the loop, so it overrides the colour the loop
            // gave every button.
            btn3.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            InitInvestors();

            rgBasePriceType.SelectedIndexChanged += rgBasePriceType_SelectedIndexChanged;
            cbPriceMaxType.SelectedIndexChanged += CbPriceMaxType_SelectedIndexChanged;
            cbPriceMinType.SelectedIndexChanged += CbPriceMinType_SelectedIndexChanged;
            rgAreaDateTimeType.SelectedIndexChanged += rgAreaDateTimeType_SelectedIndexChanged;
            rgMaxRoundType.SelectedIndexChanged += rgMaxRoundType_SelectedIndexChanged;
            comboBoxEdit1.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged;
            // Applied once here so the two range spinners' steps and limits match comboBoxEdit1's
            // default first item before the user changes anything.
            updatePriceTypeTip();


            updateBasketList();
            // Forces the first basket even though updateBasketList has already chosen an index.
            vw_cmb_basketNames.SelectedIndex = 0;

            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            cbeNode.BackColor = AppConstantString.AppBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            InitNodes();
            SetControlShowType();
        }

        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            updatePriceTypeTip();
        }

        /// <summary>
        /// Every SpinEdit routes here, but only the two range spinners re-run updatePriceTypeTip.
        /// </summary>
        private void GtBasketNormalSettingVw_ValueChanged(object sender, EventArgs e)
        {
            var source = (DevExpress.XtraEditors.SpinEdit)sender;
            if (source == spinEdit3 || source == spinEdit4)
            {
                updatePriceTypeTip();
            }
        }

        /// <summary>
        /// Index 0 of comboBoxEdit1 is percentage mode: both spinners take decimals in steps of
        /// 0.01, the buy-on-fall value is capped at -0.01 and the sell-on-rise value is floored at
        /// 0.01. Any other index is tick mode, with whole steps of 1 and limits of -1 and 1. The
        /// unit labels switch to match. genBasketGtRecordByGui reads the same index to convert the
        /// values.
        /// </summary>
        private void updatePriceTypeTip()
        {
            if (comboBoxEdit1.SelectedIndex == 0)
            {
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

                labelControl7.Text = "Tick，买入";
                labelControl8.Text = "Tick，卖出";
            }
        }

        /// <summary>
        /// In this handler and the four after it, index 0 maps to hidden and 1 to shown. Index -1
        /// means no selection and is ignored so the array is never indexed with -1. Here, "自定义"
        /// (custom) reveals the max-round spinner.
        /// </summary>
        void rgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgMaxRoundType.SelectedIndex == -1)
                return;
            DevExpress.XtraLayout.Utils.LayoutVisibility[] types = { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            this.lciMaxRound.Visibility = types[this.rgMaxRoundType.SelectedIndex];
        }

        void rgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgAreaDateTimeType.SelectedIndex == -1)
                return;

            DevExpress.XtraLayout.Utils.LayoutVisibility[] types = { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            // Both date pickers are shown together, and only for index 1 ("跨日", multi-day).
            this.lciStartDate.Visibility = lciendDate.Visibility = types[this.rgAreaDateTimeType.SelectedIndex];
        }



        void rgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgBasePriceType.SelectedIndex == -1)
                return;

            DevExpress.XtraLayout.Utils.LayoutVisibility[] types = { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            // Index 1 would show the manual start-price spinner; the designer gives this group
            // only the single "最新价" item at index 0.
            this.lciBasePrice.Visibility = types[this.rgBasePriceType.SelectedIndex];
        }

        private void CbPriceMinType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPriceMinType.SelectedIndex == -1)
                return;

            DevExpress.XtraLayout.Utils.LayoutVisibility[] types = { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            // Index 0 (limit-down price) hides the percentage spinner; index 1 (daily change %)
            // shows it.
            this.lciPriceMin2.Visibility = types[this.cbPriceMinType.SelectedIndex];
        }

        private void CbPriceMaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPriceMaxType.SelectedIndex == -1)
                return;

            DevExpress.XtraLayout.Utils.LayoutVisibility[] types = { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            this.lciPriceMax2.Visibility = types[this.cbPriceMaxType.SelectedIndex];
        }

        /// <summary>
        /// Setting form submittion entrance
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;
        /// <summary>
        /// One handler serves all buttons. Manage opens basket management, confirm validates the
        /// node and then builds the records, and cancel raises the event with submit set to false
        /// and no data.
        /// </summary>
        private void GtBasketSettingVw_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
            if (btn == btn_ManageSport)
            {
                doHandleBasket();
            }
            else if (btn == btn1)
            {
                // The node check runs before any record is built, so an unselected node in
                // multi-node mode stops submission early.
                if (string.IsNullOrWhiteSpace(CurrentNodeID))
                {
                    MessageBox.Show("请选择节点");
                    return;
                }

                doCreateNewGtForBasket();
            }
            else if (btn == btn3)
            {
                GtNormalSettingSubmitEventArgs arg = new GtNormalSettingSubmitEventArgs { submit = false };
                this.OnSettingSubmited?.Invoke(this, arg);
            }
        }



        private void doHandleBasket()
        {
            // Nothing is sent unless the user presses OK on the warning that the shared basket
            // affects all functions.
            if (System.Windows.Forms.MessageBox.Show("通用篮子对所有功能有效。你确定要调整通用篮子么？", "通用篮子管理", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            Guid guid = new Guid();
            // Declared first and assigned afterwards so the lambda can refer to itself when
            // unsubscribing.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasketMsg)
                {
                    var rsp = rstMsg as NtfyImportGBasketMsg;
                    // Only a reply carrying the guid that was sent triggers a refresh, and
                    // BeginInvoke posts that refresh to the control's own thread. The handler
                    // unsubscribes on the first NtfyImportGBasketMsg it sees, whether or not the
                    // guid matches.
                    if (rsp.guid == guid)
                    {
                        MethodInvoker mi = () =>
                        {
                            this.updateBasketList();
                        };
                        this.BeginInvoke(mi);
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // The handler is subscribed before SendMessage, so a reply raised during the send is
            // still caught.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var msg = new NtfyImportGBasketMsg(CrossDllMessageType.NtfySelectGBasketMsg, guid);
            msg.mAssetType = AppAssetType.AppAssetNeeq;
            CrossDllMessageHandler.Instance.SendMessage(msg);

        }

        /// <summary>
        /// The previous text is saved so the same basket can be re-selected after the list is
        /// rebuilt.
        /// </summary>
        private void updateBasketList()
        {
            //取当前值
            var currVal = vw_cmb_basketNames.Text;

            var basketSrc = new Dictionary<string, GBasketData>();
            // Baskets are keyed by name. Entries from GetExistingBaskets are written after the
            // credit source, so a basket with the same name in both sources keeps the later
            // object.
            CommonPresenter.Default.UpdateCreditBasketSrc(basketSrc, true);
            var list = new UtilityPresenter().GetExistingBaskets(false);
            if (list != null)
            {
                list.ForEach(x => basketSrc[x.BasketName] = x);
            }

            vw_cmb_basketNames.Properties.BeginUpdate();
            vw_cmb_basketNames.Properties.Items.Clear();
            vw_cmb_basketNames.Properties.Items.AddRange(basketSrc.Keys);
            vw_cmb_basketNames.Properties.EndUpdate();

            //还原
            var newIndex = vw_cmb_basketNames.Properties.Items.IndexOf(currVal);
            // If the old name is missing (IndexOf returns -1), or was already first, the selection
            // falls to index 0.
            vw_cmb_basketNames.SelectedIndex = newIndex > 0 ? newIndex : 0;
        }


        /// <summary>
        /// 创建一组篮子
        /// </summary>
        private void doCreateNewGtForBasket()
        {
            string otMsg;
            // Any message at all, even one about a single skipped basket member, aborts the whole
            // submission, so nothing is sent unless every member is valid.
            var dd = genBasketGtRecordByGui(out otMsg);
            if (!String.IsNullOrEmpty(otMsg))
            {
                System.Windows.Forms.MessageBox.Show(otMsg);
                return;
            }

            // For multi-day orders (index 1) the user must also confirm a compliance notice;
            // Cancel abandons the submission.
            if (rgAreaDateTimeType.SelectedIndex == 1 && System.Windows.Forms.DialogResult.Cancel == System.Windows.Forms.MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "跨日网格提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation))
            {
                return;
            }

            GtNormalSettingSubmitEventArgs arg = new GtNormalSettingSubmitEventArgs { data = dd, };
            this.OnSettingSubmited?.Invoke(this, arg);
        }


        /// <summary>
        /// 按照界面数据创建交易
        /// </summary>
        private List<BelsaRioRecordData> genBasketGtRecordByGui(out string otMsg)
        {
            // Each basket member is validated on its own; a failure appends one line to the
            // message and skips that member with continue, so the checks run in a fixed order and
            // only the first failing check is reported for each member.
            otMsg = "";
            List<BelsaRioRecordData> datas = new List<BelsaRioRecordData>();

            DateTime now = DateTime.Now;
            string currTime = now.ToString("HHmmss");
            string basketName = this.vw_cmb_basketNames.Text;
            // Every record shares one new basket name, made by suffixing the HHmmss time, e.g.
            // "B1" at 14:05:09 becomes "B1_140509".
            string newBasketName = this.vw_cmb_basketNames.Text + "_" + currTime;
            var basket = new UtilityPresenter().GetBasketByName_Credit(basketName);
            // A missing basket or one with no items produces a single message and an empty list.
            if (basket != null && basket.BasketItems.Count > 0)
            {
                StringBuilder sbMsg = new StringBuilder();
                foreach (var v in basket.BasketItems)
                {
                    BelsaRioRecordData rec = new BelsaRioRecordData();
                    rec.BelsaRioType = BelsaRioType.eTW锁定价格;
                    var info = PresenterHelper.FindCreditSecurity(v.PrmKey);
                    if (info == null)
                    {
                        sbMsg.AppendLine(v.StockID + ",合约不存在");
                        continue;
                    }
                    rec.szSecurityID = info.SecurityID;
                    rec.cExchangeID = info.ExchangeID;
                    rec.PriceTick = (double)info.PriceTick;
                    // Index 0 sends a base price of 0, meaning the latest price. Otherwise the
                    // spinner value is used and must be positive.
                    if (this.rgBasePriceType.SelectedIndex == 0)//最新价
                    {
                        rec.dBasePrice = 0;
                    }
                    else
                    {
                        rec.dBasePrice = (double)this.speBasePrice.Value;
                        if (rec.dBasePrice <= 0)
                        {
                            sbMsg.AppendLine(v.StockID + ",请输入正确的启动价格");
                            continue;
                        }
                    }

                    double dLowerRange, dUpperRange;
                    string text;
                    // Percentage mode divides by 100, e.g. -1.5 becomes -0.015, and tags the
                    // record 'a'. Tick mode truncates the spinner value to an int and multiplies
                    // it by the security's tick, e.g. -3 with a tick of 0.01 gives -0.03, and tags
                    // the record 'b'.
                    if (comboBoxEdit1.SelectedIndex == 0)
                    {
                        rec.cPriceType = 'a';
                        text = "涨跌幅";
                        dLowerRange = (double)(this.spinEdit3.Value / 100);
                        dUpperRange = (double)(this.spinEdit4.Value / 100);
                    }
                    else
                    {
                        rec.cPriceType = 'b';
                        text = "Ticks";
                        dLowerRange = (int)spinEdit3.Value * rec.PriceTick;
                        dUpperRange = (int)spinEdit4.Value * rec.PriceTick;
                    }

                    // The lower bound must be below the upper one before the sign checks run. The
                    // ranges are stored on the record before the sign checks, but a failing record
                    // is skipped and never added.
                    if (dLowerRange >= dUpperRange)
                    {
                        sbMsg.AppendLine(v.StockID + ",跌买的" + text + "应小于涨卖的" + text);
                        continue;
                    }
                    rec.dUpperRange = dUpperRange;
                    rec.dLowerRange = dLowerRange;

                    if (dLowerRange >= 0)
                    {
                        sbMsg.AppendLine(v.StockID + ",跌买的" + text + "应为负数(<0)");
                        continue;
                    }
                    else if (dUpperRange <= 0)
                    {
                        sbMsg.AppendLine(v.StockID + ",涨卖的" + text + "应为正数(>0)");
                        continue;
                    }

                    // The start date defaults to today as yyyyMMdd. Multi-day orders take both
                    // dates from the pickers, while same-day orders use today as the end date too.
                    rec.szStartDate = now.ToString("yyyyMMdd");
                    if (this.rgAreaDateTimeType.SelectedIndex == 1)
                    {
                        if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                        {
                            sbMsg.AppendLine(v.StockID + ",跨日的结束日期应大于开始日期");
                            continue;
                        }
                        rec.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                        rec.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
                    }
                    else
                    {
                        rec.szEndDate = rec.szStartDate;
                    }

                    // Index 0 uses the exchange limit-up price. Otherwise the price is the
                    // previous close times (1 + pct/100), cut down to a whole number of ticks by
                    // an int cast that truncates. For example, 10.537 with a 0.01 tick is 1053.7
                    // ticks, which becomes 1053 ticks, or 10.53.
                    double dPriceMax = 0;
                    if (this.cbPriceMaxType.SelectedIndex == 0)
                    {
                        dPriceMax = info.UpperLimitPrice;
                    }
                    else
                    {
                        dPriceMax = info.PreClosePrice * (1 + (double)this.spPriceMax.Value / 100);
                        dPriceMax = (double)((int)(dPriceMax / (double)info.PriceTick) * info.PriceTick);
                    }

                    // The floor is derived the same way from the limit-down price or the
                    // percentage spinner, so a percentage of -5 on a close of 10.00 gives 9.50.
                    double dPriceMin = 0;
                    if (this.cbPriceMinType.SelectedIndex == 0)
                    {
                        dPriceMin = info.LowerLimitPrice;
                    }
                    else
                    {
                        dPriceMin = info.PreClosePrice * (1 + (double)this.spPriceMin.Value / 100);
                        dPriceMin = (double)((int)(dPriceMin / (double)info.PriceTick) * info.PriceTick);
                    }

                    if (dPriceMax <= 0)
                    {
                        sbMsg.AppendLine(v.StockID + ",请输入区间最大价格");
                        continue;
                    }
                    if (dPriceMin <= 0)
                    {
                        sbMsg.AppendLine(v.StockID + ",请输入区间最小价格");
                        continue;
                    }
                    // A band of zero width or an inverted band rejects the member.
                    if (dPriceMin >= dPriceMax)
                    {
                        sbMsg.AppendLine(v.StockID + ",区间最小价格应小于区间最大价格");
                        continue;
                    }
                    rec.dPriceMax = dPriceMax;
                    rec.dPriceMin = dPriceMin;

                    // The decimal spinner values are truncated to int before the positive checks.
                    int orderVolume = (int)spe_OrderVolume.Value;
                    if (orderVolume <= 0)
                    {
                        sbMsg.AppendLine(v.StockID + ",请输入单笔委托数量");
                        continue;
                    }
                    rec.iVolume = orderVolume;
                    int maxVolume = (int)spe_MaxVolume.Value;
                    if (maxVolume <= 0)
                    {
                        sbMsg.AppendLine(v.StockID + ",请输入累计最大净买量");
                        continue;
                    }
                    rec.iMaxNetBuyVolume = maxVolume;
                    // The field named for a minimum volume feeds the maximum net-sell limit shown
                    // on the form as "累计最大净卖量".
                    int minVolume = (int)spe_MinVolume.Value;
                    if (minVolume <= 0)
                    {
                        sbMsg.AppendLine(v.StockID + ",请输入累计最大净卖量");
                        continue;
                    }
                    rec.iMaxNetSellVolume = minVolume;


                    // Index 0 ("不限制", unlimited) is sent as 0 rounds; the custom value must be
                    // positive.
                    if (this.rgMaxRoundType.SelectedIndex == 0)
                    {
                        rec.iMaxRound = 0;
                    }
                    else
                    {
                        int maxRound = (int)spe_MaxRound.Value;
                        if (maxRound <= 0)
                        {
                            sbMsg.AppendLine(v.StockID + ",请输入最大轮次次数");
                            continue;
                        }
                        rec.iMaxRound = maxRound;
                    }


                    // The first trigger item ("成交触发", fill-triggered) becomes 'a'; the other
                    // becomes 'b'.
                    rec.cTriggerType = this.cbTradeType.SelectedIndex == 0 ? 'a' : 'b';
                    rec.cCreditType = getCreditType();
                    rec.cVIPType = 'M';
                    rec.szInvestorID = InvestorID;
                    // The shareholder code is looked up per member, using that basket item's own
                    // exchange.
                    rec.szShareholderID = GetShareholderID(v.ExchangeID);

                    rec.SZBasketName = newBasketName;
                    // The node field joins the node id and investor with a pipe, e.g. "3|"
                    // followed by the investor id.
                    rec.szNode = CurrentNodeID + "|" + InvestorID;

                    datas.Add(rec);
                }
                // Messages for all skipped members are collected. Valid records are still
                // returned, but the caller discards them whenever the message text is non-empty.
                otMsg += sbMsg.ToString();
            }
            else
            {
                otMsg = "篮子不存在或成分股不存在";
            }
            return datas;
        }

        /// <summary>
        /// The three exception-handling checkboxes form a digit string in the order case1, case2,
        /// case3. For example, case1 and case3 checked gives "101" and maps to 'f', and none
        /// checked gives "000" and maps to 'a'. A string missing from the table also yields 'a'.
        /// </summary>
        private char getCreditType()
        {
            string c1 = ct_ce_errHndCase1.Checked ? "1" : "0";
            string c2 = ct_ce_errHndCase2.Checked ? "1" : "0";
            string c3 = ct_ce_errHndCase3.Checked ? "1" : "0";

            var target = c1 + c2 + c3;
            Dictionary<string, char> set = new Dictionary<string, char>{
                { "100",'b'}, { "110", 'e'}, { "101", 'f'}, { "111", 'h'},
                { "000",'a'}, { "010", 'c'}, { "001", 'd'}, { "011", 'g'}
            };

            char result;
            if (!set.TryGetValue(target, out result)) result = 'a';
            return result;
        }
        private void InitInvestors()
        {
            // When the list is null the combo and the row's designer visibility (hidden) are left
            // as they are.
            var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.AppAssetNeeq, true);
            if (investors != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(investors);
                this.multiInvestor.Properties.EndUpdate();
                multiInvestor.Text = LoginAccountManager.Default.CurrentCreditInverstorId;

                // The investor row is shown only when there is more than one investor to choose
                // from.
                if (investors.Count > 1)
                {
                    lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// 获取股东代码
        /// </summary>
        /// <param name="exchangeID"></param>
        /// <returns></returns>
        private string GetShareholderID(string exchangeID)
        {
            // The persisted default is tried first and used only if it is still among the
            // investor's shareholders for that exchange; otherwise the code falls back to
            // GetStockShareholder.
            string shareHolderCode = string.Empty;

            var twid = Global.LoginedCreditUserIdAll;
            var crtNodeId = CurrentNodeID;
            // The exchange id string is mapped to the enum through the translation helper. A
            // result of 0 skips the persisted lookup and goes straight to the fallback.
            var exchange = (Jallazo.Common.ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", exchangeID);
            if (exchange != 0)
            {
                var allSHCodes = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.AppAssetNeeq, InvestorID, (char)exchange);
                if (!string.IsNullOrEmpty(twid) && !string.IsNullOrEmpty(crtNodeId))
                {
                    // The key joins asset type, login id, investor, node and exchange with
                    // underscores, so a saved default applies only to that exact combination.
                    string shareHoloderKey = string.Format("{0}_{1}_{2}_{3}_{4}"
                        , AppAssetType.AppAssetNeeq, twid, InvestorID, crtNodeId, exchange);

                    //2.先从持久化配置找
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(shareHoloderKey))
                    {
                        shareHolderCode = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[shareHoloderKey];
                    }
                    if (!string.IsNullOrEmpty(shareHolderCode)
                        && allSHCodes.Contains(shareHolderCode))
                    {
                        //持久化有，就用持久化的
                        return shareHolderCode;
                    }
                    // Cleared so that a persisted code that is no longer valid is not returned,
                    // and the fallback below runs instead.
                    shareHolderCode = string.Empty;
                }
            }

            //2.静态数据还是空的话，直接拿第一个
            if (string.IsNullOrEmpty(shareHolderCode))
            {
                shareHolderCode = Jallazo.Common.LoginAccountManager.Default.GetStockShareholder(AppAssetType.AppAssetNeeq, InvestorID, (ToraExchangeType)(int)exchange);
            }
            return shareHolderCode;
        }

        private void InitNodes()
        {
            if (Jallazo.Common.Global.IsCRTMultiNode)
            {
                // Node ids are sorted and shown with the "号节点" suffix that CurrentNodeID strips
                // off again.
                var nodes = Jallazo.Common.MtpNodeManger.Dft.CrtNodes.Select(node => node.nodeId).ToList();
                nodes.Sort();
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();

                foreach (var node in nodes)
                {
                    cbeNode.Properties.Items.Add(node + "号节点");
                }
                cbeNode.Properties.EndUpdate();
                // Multi-node mode starts with no selection, so the user must pick a node before
                // confirm is accepted. Single-node mode lists one entry and selects it.
                cbeNode.SelectedIndex = -1;
            }
            else
            {
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                cbeNode.Properties.Items.Add(Jallazo.Common.MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点");
                cbeNode.Properties.EndUpdate();
                cbeNode.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 设置单节点或多节点显示类型
        /// </summary>
        private void SetControlShowType()
        {
            // The node row is shown only in multi-node mode; in single-node mode CurrentNodeID
            // does not read the combo at all.
            if (Global.IsCRTMultiNode)
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
