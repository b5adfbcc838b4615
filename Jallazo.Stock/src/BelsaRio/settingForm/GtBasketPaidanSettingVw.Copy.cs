/*
 * Turns the options on this panel into one grid-order record per security in a chosen basket, and
 * raises OnSettingSubmited with them. The constructor only builds the controls; Init must run
 * afterwards to style them, wire every handler, fill the account and basket lists and set the
 * initial text of the cancel option. The buttons share one click dispatcher. Confirm calls
 * genBasketGtRecordByGui and then doCreateNewGtForBasket raises the event, Cancel raises it with
 * submit = false, and Manage asks another module to edit the basket and refreshes the list when it
 * replies.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Jallazo.Common.MetaData;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Utility;

namespace Jallazo.Stock.BelsaRio.settingForm
{
    public partial class GtBasketPaidanSettingVw : UserControl
    {
        public GtBasketPaidanSettingVw()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Each call adds another subscription to every handler and button, so calling Init twice
        /// makes each change or click run its handler twice.
        /// </summary>
        public void Init()
        {
            this.Dock = DockStyle.Fill;

            this.BackColor = AppConstantString.AppGridBackColor;
            // The checks compare exact types with GetType(), so a subclass of these editors gets
            // none of this styling.
            foreach (var er in layoutControl3.Controls)
            {
                if (er.GetType() == typeof(ComboBoxEdit))
                {
                    (er as ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                    (er as ComboBoxEdit).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    (er as ComboBoxEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (er.GetType() == typeof(SpinEdit))
                {
                    (er as SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                    (er as SpinEdit).ForeColor = System.Drawing.Color.White;
                }
                else if (er.GetType() == typeof(RadioGroup))
                {
                    (er as RadioGroup).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (er.GetType() == typeof(DateTimePicker))
                {
                    (er as DateTimePicker).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    (er as DateTimePicker).MinDate = DateTime.Today;
                    (er as DateTimePicker).Value = DateTime.Today;
                }
                else if (er.GetType() == typeof(SimpleButton))
                {
                    (er as SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (er as SimpleButton).MouseClick += GtBasketSettingVw_MouseClick;
                }
            }
            // This comes after the loop so that Cancel keeps the gray color instead of the shared
            // button color the loop gave it.
            btn2.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            InitInvestors();
            rgPriceMaxPaidan.SelectedIndexChanged += CbPriceMaxType_SelectedIndexChanged;
            rgPriceMinPaidan.SelectedIndexChanged += CbPriceMinType_SelectedIndexChanged;
            rgAreaDateTimeType2.SelectedIndexChanged += rgAreaDateTimeType_SelectedIndexChanged;
            speDeep.ValueChanged += SpeDeep_ValueChanged;
            speInteralTime.ValueChanged += SpeInteralTime_ValueChanged;

            // The list is filled before index 0 is selected, so the first basket is preselected
            // when any exist.
            updateBasketList();
            vw_cmb_basketNames.SelectedIndex = 0;
            updateAutoCancleTip();
        }

        private void SpeInteralTime_ValueChanged(object sender, EventArgs e)
        {
            updateAutoCancleTip();
        }

        private void SpeDeep_ValueChanged(object sender, EventArgs e)
        {
            updateAutoCancleTip();

        }

        /// <summary>
        /// Both sides use the same distance, depth × ticks per level. Depth 2 and interval 1 give 2
        /// ticks, so the text reads latest −2 Tick and latest +2 Tick. The result is cast to int,
        /// so fractional spinner values are cut off.
        /// </summary>
        void updateAutoCancleTip()
        {
            int duration = (int)(speDeep.Value * speInteralTime.Value);
            checkEdit1.Text = string.Format("委托价格≤【最新价-{0}Tick】或委托价格≥【最新价+{1}Tick】时撤单", duration, duration);
        }
        private void rgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgAreaDateTimeType2.SelectedIndex == -1) return;
            // Index 0 maps to Never and index 1 to Always. The second option of the validity radio
            // group shows both date pickers, and the first hides them. An index of -1 (nothing
            // selected) returns before the array is used.
            var visible = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            lciStartDate2.Visibility = lciendDate2.Visibility = visible[rgAreaDateTimeType2.SelectedIndex];
        }

        private void CbPriceMinType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgPriceMinPaidan.SelectedIndex == -1) return;
            // The combo's second item shows the percentage spinner; the first item, the limit
            // price, hides it because no percentage is needed.
            var visible = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            lciPriceMinPaidan.Visibility = visible[rgPriceMinPaidan.SelectedIndex];
        }

        private void CbPriceMaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgPriceMaxPaidan.SelectedIndex == -1) return;
            var visible = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            lciPriceMaxPaidan.Visibility = visible[rgPriceMaxPaidan.SelectedIndex];
        }

        private void GtBasketSettingVw_MouseClick(object sender, MouseEventArgs e)
        {
            var btn = (sender as SimpleButton);
            if (btn == btn_ManageSport)
            {

                doHandleBasket();
            }
            else if (btn == btn1)
            {
                doCreateNewGtForBasket();
            }
            else if (btn == btn2)
            {
                var result = new GtNormalSettingSubmitEventArgs() { submit = false };
                OnSettingSubmited?.Invoke(this, result);
            }
        }
        void doHandleBasket()
        {
            // Anything other than OK on the confirmation dialog leaves the basket untouched.
            if (System.Windows.Forms.MessageBox.Show("通用篮子对所有功能有效。你确定要调整通用篮子么？", "通用篮子管理", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            Guid guid = default(Guid);
            HandleCrossDllMessage rspSltBasket = null;
            // The handler is subscribed before the request is sent so a fast reply is not missed.
            // It removes itself on the first loaded-basket notification, whether or not the guid
            // matches. So a reply meant for another request ends the wait without refreshing.
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.CD_NTF_LOADED_SELECTED_GBASKET)
                {
                    NtfyImportGBasketMsg bsktNtf = rstMsg as NtfyImportGBasketMsg;
                    if (bsktNtf.guid == guid)
                    {
                        MethodInvoker method = () =>
                        {
                            updateBasketList();
                        };
                        // BeginInvoke posts the refresh to this control's UI thread, whatever
                        // thread raised the message.
                        this.BeginInvoke(method);
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var msg = new NtfyImportGBasketMsg(CrossDllMessageType.CD_NTF_IMPORT_SELECTED_GBASKET, guid);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// 载入最新的网格篮子列表
        /// </summary>
        private void updateBasketList()
        {
            var result = new UtilityPresenter().GenLatestNetBasketNameListWithStockPositions();
            // Clearing and refilling between BeginUpdate and EndUpdate replaces the whole list in
            // one redraw. Any earlier selection is lost.
            this.vw_cmb_basketNames.Properties.BeginUpdate();
            this.vw_cmb_basketNames.Properties.Items.Clear();
            this.vw_cmb_basketNames.Properties.Items.AddRange(result.ToList());
            this.vw_cmb_basketNames.Properties.EndUpdate();
        }

        /// <summary>
        /// 根据用户界面的参数新增网格任务
        /// </summary>
        private void doCreateNewGtForBasket()
        {
            string otMsg;
            var rt = genBasketGtRecordByGui(out otMsg);

            // Any error text aborts the whole submission, even when some securities produced valid
            // records.
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }
            
            // The cross-day warning appears only after validation passes. Cancel there stops the
            // submit.
            if (rgAreaDateTimeType2.SelectedIndex==1 && System.Windows.Forms.DialogResult.Cancel== System.Windows.Forms.MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "跨日网格提示", System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Warning))
            {
                return;
            }

            var args = new GtNormalSettingSubmitEventArgs() { data = rt };
            OnSettingSubmited?.Invoke(this, args);
        }
        /// <summary>
        /// 从用户界面生成相应的数据对象
        /// </summary>
        /// <param name="otMsg"></param>
        /// <returns></returns>
        private List<BelsaRioRecordData> genBasketGtRecordByGui(out string otMsg)
        {
            otMsg = "";
            var result = new List<BelsaRioRecordData>();
            var now = DateTime.Now;
            // Every record from one submission gets the same basket tag: the selected name, "_"
            // and the time as HHmmss. A basket named A submitted at 09:30:05 is tagged A_093005.
            string timerStr = now.ToString("HHmmss");
            string basketNameStr = vw_cmb_basketNames.Text;
            string aggBasketName = vw_cmb_basketNames.Text + "_" + timerStr;
            var basket = new UtilityPresenter().GetBasketByName(basketNameStr);
            if (basket!=null && basket.BasketItems.Count>0)
            {
                StringBuilder strb = new StringBuilder();
                foreach (var it in basket.BasketItems)
                {
                    var one = new BelsaRioRecordData();
                    one.BelsaRioType = BelsaRioType.NORMAL;
                    var secu = PresenterHelper.FindSecurity(it.PrmKey);
                    // A security that cannot be resolved is recorded as an error and skipped, and
                    // the loop carries on with the rest.
                    if (secu==null)
                    {
                        strb.AppendLine(it.StockID + ",合约不存在");
                        continue;
                    }
                    one.szSecurityID = secu.SecurityId;
                    one.cExchangeID = secu.exchangeId;
                    one.dBasePrice = 0;
                    one.iSteps = (int)speDeep.Value;
                    // The interval is converted from ticks to a price: 3 ticks on a 0.01 tick size
                    // gives 0.03.
                    one.dInterval = (int)speInteralTime.Value * (double)secu.PriceTick;
                    one.cCancelType = checkEdit1.Checked ? 'a' : 'b';
                    one.szStartDate = now.ToString("yyyyMMdd");
                    // For cross-day orders the two picker dates replace today's date. An end date
                    // equal to the start date passes; only an earlier end date is rejected.
                    // Same-day orders use today as both start and end.
                    if (rgAreaDateTimeType2.SelectedIndex == 1)
                    {
                        if (dtOrderEndDate2.Value < dtOrderStartDate2.Value)
                        {
                            strb.AppendLine(it.StockID + ",跨日的结束日期应大于开始日期"); continue;
                        }
                        one.szStartDate = dtOrderStartDate2.Value.ToString("yyyyMMdd");
                        one.szEndDate = dtOrderEndDate2.Value.ToString("yyyyMMdd");
                    }
                    else
                    {
                        one.szEndDate = one.szStartDate;
                    }
                    double priceMax;
                    // With the limit-price option, a security without limit prices falls back to
                    // previous close × 1.1: a close of 10.00 gives 11.0. That value is not rounded
                    // to the tick.
                    if(rgPriceMaxPaidan.SelectedIndex==0)
                    {
                        if (secu.IsLimitPrice())
                        {
                            priceMax = secu.UpperLimitPrice;
                        }
                        else
                        {
                            priceMax = secu.PreClosePrice * 1.1;
                        }
                    }else
                    {
                        // The percentage option scales the previous close and rounds to the tick's
                        // decimal places. A close of 10.00, +5 and tick 0.01 give 10.5.
                        priceMax = secu.PreClosePrice * (1 + (double)spePriceMaxPaidan.Value / 100);
                        priceMax = Math.Round(priceMax, GetPriceTick(secu.PriceTick));
                    }
                    double priceMin;
                    if (rgPriceMinPaidan.SelectedIndex == 0)
                    {
                        if (secu.IsLimitPrice())
                        {
                            priceMin = secu.LowerLimitPrice;
                        }
                        else
                        {
                            priceMin = secu.PreClosePrice * 0.9;
                        }
                    }else
                    {
                        // The same formula as the upper bound, so the spinner holds a signed
                        // percentage: −5 on a 10.00 close gives 9.5.
                        priceMin= secu.PreClosePrice * (1 + (double)spePriceMinPaidan.Value / 100);
                        priceMin = Math.Round(priceMin, GetPriceTick(secu.PriceTick));
                    }                 
                    one.dPriceMax = priceMax;
                    one.dPriceMin = priceMin;
                    // These checks run after the bounds are stored on the record, but a failing
                    // security is skipped and its record is never added.
                    if (priceMax <= 0)
                    {
                        strb.AppendLine(it.StockID + ",请输入区间最大价格");
                        continue;
                    }
                
                    if (priceMin <= 0)
                    {
                        strb.AppendLine(it.StockID + ",请输入区间最小价格");
                        continue;
                    }
                    if (one.dPriceMin >= one.dPriceMax)
                    {
                        strb.AppendLine(it.StockID + ",区间最小价格应小于区间最大价格");
                        continue;
                    }
                    // The spinners cast to int, dropping any fraction. The three volume checks
                    // reject zero or negative values for each security in turn.
                    int orderVolume = (int)spe_OrderVolume2.Value;
                    if (orderVolume <= 0) { strb.AppendLine(it.StockID + ",请输入单笔委托数量"); continue; }
                    one.iVolume = orderVolume;

                    int maxVolume = (int)spe_MaxVolume2.Value;
                    if (maxVolume <= 0) { strb.AppendLine(it.StockID + ",请输入累计最大净买量"); continue; }
                    one.iMaxNetBuyVolume = maxVolume;

                    int minVolume = (int)spe_MinVolume2.Value;
                    if (minVolume <= 0) { strb.AppendLine(it.StockID + ",请输入累计最大净买量"); continue; }
                    one.iMaxNetSellVolume = minVolume;

                    one.iMaxRound = 0;

                    one.szInvestorID = this.InvestorID;
                    // The shareholder is resolved from the basket item's exchange ID, not from the
                    // exchange of the security that was looked up.
                    one.szShareholderID = this.GetShareholderID(it.ExchangeID);
                    const char OrderPrice = 'a';
                    one.cPriceType = OrderPrice;
                    const char CreditNo = 'a';
                    one.cCreditType = CreditNo;
                    const char VIPType = 'S';
                    one.cVIPType = VIPType;
                    const char TriggerType = 'a';
                    one.cTriggerType = TriggerType;
                    one.SZBasketName = aggBasketName;
                    result.Add(one);
                }
                // Each skipped security adds one line to the error text, in basket order.
                otMsg = otMsg + strb.ToString();
            }
            else
            {
                // A missing basket or an empty basket gives this single message and an empty list.
                otMsg = "篮子不存在或成分股不存在";
            }
            
            return result;
        }
        /// <summary>
        /// Returns the number of decimal places in the tick, read from its text form. 0.01 becomes
        /// "0.01", which gives 2, and a whole-number tick gives 0. The decimal keeps its scale, so
        /// 0.010 gives 3. If the text has no '.', the result is 0.
        /// </summary>
        public int GetPriceTick(decimal PriceTick)
        {
            var sts = PriceTick.ToString().Split('.');
            if (sts.Length == 2)
            {
                return sts[1].Length;
            }
            return 0;
        }
        /// <summary>
        /// The account is whatever text the account combo currently shows, which InitInvestors sets
        /// to the current login account.
        /// </summary>
        public string InvestorID {
            get
            {
                return this.multiInvestor.Text;
            }        
        }
        /// <summary>
        /// 初始化交易账户
        /// </summary>
        private void InitInvestors()
        {
            //目前只支持本市场的股票账户
            var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.SK_STOCK, true);
            // When the account list is null, the combo and its visibility are left as the designer
            // set them.
            if (investors != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(investors);
                this.multiInvestor.Properties.EndUpdate();
                //账户列表为空、或只有1个账户，则不显示账户列表
                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;
                // The selector is shown only when there is more than one account to choose from.
                if (investors.Count > 1)
                {
                    this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        private string GetShareholderID(string exchangeID)
        {
            string shareholderID = string.Empty;

            //第1优先级: 设置 -> 约定标准券账号 -> 店头，应该使用约定的标准券账户下单
            var userId = Global.LoginedStockUserId;
            var nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            char ec = Jallazo.Common.Utility.EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", exchangeID);
            // An exchange ID that does not translate yields '\0', and the method returns the empty
            // string.
            if (ec != '\0')
            {
                var shList = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.SK_STOCK, this.InvestorID, ec);
                bool yydkAndVald = false;
                if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(nodeId))
                {
                    // The saved default is keyed by asset type, user, account, node and exchange
                    // code joined with underscores. It is used only when that shareholder also
                    // appears in the account's shareholder list.
                    string dkey = string.Format("{0}_{1}_{2}_{3}_{4}", (int)AppAssetType.SK_STOCK, userId, this.InvestorID, nodeId, (int)ec);
                    //如果默认股东写了则以已存在的为准
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(dkey))
                    {
                        shareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[dkey];
                    }
                    if (!string.IsNullOrEmpty(shareholderID))
                    {
                        if (shList.Contains(shareholderID))
                        {
                            yydkAndVald = true;
                        }
                    }
                }
                // When there is no user or node, no saved entry, or a saved shareholder not in the
                // list, the account's shareholder for that exchange is used instead.
                if (!yydkAndVald)
                {
                    shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.SK_STOCK, this.InvestorID, (ToraExchangeType)ec);
                }
            }
            return shareholderID;
        }
    }
}
