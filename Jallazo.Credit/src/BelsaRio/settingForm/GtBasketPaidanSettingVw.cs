/*
 * Turns one basket plus a single set of order parameters into one task record for each basket
 * member that passes validation, then hands the list to whoever listens on OnSettingSubmited. Init
 * must run after the constructor: it styles the child editors, attaches every event handler, and
 * loads investors, baskets and nodes. It also decides which layout rows are shown. Changing a
 * combo or radio group only changes row visibility or the auto-cancel caption; the editors are
 * read only when the confirm button calls genBasketGtRecordByGui. The basket-management button
 * instead sends a cross-DLL query and refreshes the basket list when the matching reply arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Credit.BelsaRio.settingForm
{
    public partial class GtBasketPaidanSettingVw : UserControl
    {        
        /// <summary>
        /// Raised with data holding the built records on confirm, and with submit set to false on
        /// cancel; the host decides what to do in each case.
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;

        /// <summary>
        /// 投资者ID - ui
        /// </summary>
        public string InvestorID
        {
            // Reads the combo text rather than a selected item, so it returns the id InitInvestors
            // wrote even while the investor row is hidden.
            get { return this.multiInvestor.Text; }

        }

        /// <summary>
        /// 当前选择的节点
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if (Global.IsCRTMultiNode)
                {
                    // In multi-node mode the combo items are node ids with the 号节点 suffix, so
                    // stripping the suffix gives the id, e.g. "3号节点" becomes "3". With nothing
                    // selected the text is empty, and the confirm button refuses to submit.
                    return this.cbeNode.Text.Replace("号节点", "");
                }

                // In single-node mode the combo is ignored and the manager's current node id is
                // returned directly.
                return MtpNodeManger.Dft.CurCRTNodeId;
            }
        }

        /// <summary>
        /// Only builds the controls; no handlers, data or styling are applied until Init is called.
        /// </summary>
        public GtBasketPaidanSettingVw()
        {
            InitializeComponent();
        }

        #region

        public void Init()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;
            // Matching is on the exact runtime type, so subclasses of these editors are skipped.
            // Every SimpleButton in the layout gets the shared click handler here, and this is the
            // only place the buttons are wired. Date pickers get today as both their minimum and
            // their value.
            foreach (Control c in layoutControl3.Controls)
            {
                if (c.GetType() == typeof(ComboBoxEdit))
                {
                    ((ComboBoxEdit)c).BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)c).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)c).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (c.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)c).BackColor = AppConstantString.AppGridBackColor;
                    ((SpinEdit)c).ForeColor = Color.White;
                }
                else if (c.GetType() == typeof(RadioGroup))
                {
                    ((RadioGroup)c).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (c.GetType() == typeof(DateTimePicker))
                {
                    ((DateTimePicker)c).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    ((DateTimePicker)c).MinDate = DateTime.Today;
                    ((DateTimePicker)c).Value = DateTime.Today;
                }
                else if (c.GetType() == typeof(SimpleButton))
                {
                    ((SimpleButton)c).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

                    ((SimpleButton)c).MouseClick += this.GtBasketSettingVw_MouseClick;
                }
            }
            // Overrides the shared button colour set inside the loop, so it has to stay after the
            // loop.
            btn2.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            InitInvestors();
            // Handlers are attached after InitializeComponent has set the designer defaults, so
            // those defaults fire none of them. Rows keep their designer visibility until the user
            // changes a selection.
            this.rgBasePriceType2.SelectedIndexChanged += this.rgBasePriceType_SelectedIndexChanged;
            this.rgPriceMaxPaidan.SelectedIndexChanged += this.CbPriceMaxType_SelectedIndexChanged;
            this.rgPriceMinPaidan.SelectedIndexChanged += this.CbPriceMinType_SelectedIndexChanged;

            this.rgAreaDateTimeType2.SelectedIndexChanged += this.rgAreaDateTimeType_SelectedIndexChanged;
            this.checkEdit1.CheckedChanged += this.CheckEdit1_CheckedChanged;
            this.speDeep.ValueChanged += SpeDeep_ValueChanged;
            this.speInteralTime.ValueChanged += SpeInteralTime_ValueChanged;

            // Fills the basket combo, then forces the first entry so a basket name is present
            // before the first confirm.
            updateBasketList();
            this.vw_cmb_basketNames.SelectedIndex = 0;
            // Replaces the designer's placeholder caption with one computed from the current depth
            // and interval values.
            updateAutoCancleTip();
            //init multiInvestors            
            this.multiInvestor.BackColor = AppConstantString.AppBackColor;
            this.multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            //init CtrInfos
            
            this.cbeNode.BackColor = AppConstantString.AppBackColor;
            this.cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;            
            // InitNodes fills the node combo; SetControlShowType then decides whether that row is
            // visible.
            InitNodes();
            
            SetControlShowType();
        }


        private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The depth editor can only be edited while auto-cancel is on, but its value is still
            // copied into iSteps when the box is off.
            if (((CheckEdit)sender).Checked)
                this.speDeep.Enabled = true;
            else
                this.speDeep.Enabled = false;
        }
        private void SpeInteralTime_ValueChanged(object sender, EventArgs e)
        {
            updateAutoCancleTip();
        }

        private void SpeDeep_ValueChanged(object sender, EventArgs e)
        {
            updateAutoCancleTip();
        }

        private void updateAutoCancleTip()
        {
            // Both editors hold whole numbers, so their product is the tick distance shown on both
            // sides. For example, depth 2 and interval 1 give 2, and depth 3 with interval 2 give
            // 6.
            int val = (int)(speDeep.Value * speInteralTime.Value);
            checkEdit1.Text = string.Format("委托价格≤【最新价-{0}Tick】或委托价格≥【最新价+{1}Tick】时撤单", val, val);
        }

        private void rgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which would index outside the
            // two-element array.
            if (rgAreaDateTimeType2.SelectedIndex == -1)
                return;
            // Index 0 (当日) hides both date rows and index 1 (跨日) shows them. This relies on the
            // radio group having exactly these two items in that order.
            LayoutVisibility[] visibilities = new LayoutVisibility[]
               {
                    LayoutVisibility.Never, LayoutVisibility.Always
               };

            lciStartDate2.Visibility = lciendDate2.Visibility = visibilities[this.rgAreaDateTimeType2.SelectedIndex];
        }
        private void rgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The base-price radio group has a single item, so index 0 is the only reachable
            // choice, and it keeps the base-price spin hidden.
            if (rgBasePriceType2.SelectedIndex == -1)
                return;
            LayoutVisibility[] visibilities = new LayoutVisibility[]
               {
                    LayoutVisibility.Never, LayoutVisibility.Always
               };

            lciBasePrice2.Visibility = visibilities[this.rgBasePriceType2.SelectedIndex];
        }
        private void CbPriceMinType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgPriceMinPaidan.SelectedIndex == -1)
                return;
            // Index 0 (跌停价) hides the percentage spin and index 1 (当日涨跌幅) shows it. The spin value
            // is read into dPriceMin in both cases.
            LayoutVisibility[] visibilities = new LayoutVisibility[]
               {
                    LayoutVisibility.Never, LayoutVisibility.Always
               };

            lciPriceMinPaidan.Visibility = visibilities[this.rgPriceMinPaidan.SelectedIndex];
        }

        private void CbPriceMaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgPriceMaxPaidan.SelectedIndex == -1)
                return;
            // Same mapping for the sell side: 涨停价 hides the percentage spin and 当日涨跌幅 shows it.
            LayoutVisibility[] visibilities = new LayoutVisibility[]
               {
                    LayoutVisibility.Never, LayoutVisibility.Always
               };

            lciPriceMaxPaidan.Visibility = visibilities[this.rgPriceMaxPaidan.SelectedIndex];
        }

        private void GtBasketSettingVw_MouseClick(object sender, MouseEventArgs e)
        {
            // One handler serves every button and dispatches on which instance sent the click.
            SimpleButton btn = (SimpleButton)sender;
            if (btn == this.btn_ManageSport)
                doHandleBasket();
            else if (btn == this.btn1)
            {
                // In multi-node mode no node is preselected, so submission stops here until the
                // user picks one.
                if (string.IsNullOrWhiteSpace(this.CurrentNodeID))
                {
                    MessageBox.Show("请选择节点");
                    return;
                }
                doCreateNewGtForBasket();
            }
            else if (btn == this.btn2)
            {
                // Cancel raises the same event, with submit false and no data.
                GtNormalSettingSubmitEventArgs e22 = new GtNormalSettingSubmitEventArgs();
                e22.submit = false;
                OnSettingSubmited?.Invoke(this, e22);
            }
        }



        /// <summary>
        /// 通用篮子管理
        /// </summary>
        private void doHandleBasket()
        {
            // Asks first, because the general basket is shared by all features.
            if (MessageBox.Show("通用篮子对所有功能有效。你确定要调整通用篮子么？", "通用篮子管理",
                    MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            Guid guid = Guid.Empty;
            HandleCrossDllMessage rspSltBasket = null;
            // The lambda is held in a local so it can unsubscribe itself. It removes itself on the
            // first NtfyImportGBaskets message even when the guid does not match, so a reply meant
            // for another request ends this listener without a refresh.
            rspSltBasket = (rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBaskets)
                {
                    //通过消息guid比较判断篮子是否导入成功
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        MethodInvoker mi = delegate ()
                        {
                            updateBasketList();
                        };
                        // BeginInvoke queues the refresh on the control's UI thread, so it runs
                        // after this handler returns.
                        this.BeginInvoke(mi);
                    }


                    //取消注册消息
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }


            };

            // Subscribes before sending, so a reply raised while SendMessage is still running is
            // not missed.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            // The request carries the same guid the handler compares against, and it is tagged
            // with the Credit asset type.
            NtfyImportGBasketMsg ntyImportBasket = new NtfyImportGBasketMsg(CrossDllMessageType.NtfyQrySelectableGBaskets, guid);
            ntyImportBasket.mAssetType = AppAssetType.Credit;
            CrossDllMessageHandler.Instance.SendMessage(ntyImportBasket);
        }
        private void updateBasketList()
        {
            string prevBasketName = this.vw_cmb_basketNames.Text;

            //update underlyings
            Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
            // The presenter fills the dictionary first, then existing baskets overwrite entries by
            // name. Each name therefore appears once in the combo, and GetExistingBaskets wins on
            // clashes.
            CommonPresenter.Default.UpdateCreditBasketSrc(basketSrc, true);
            List<GBasketData> creditBaskets = new UtilityPresenter().GetExistingBaskets(false);
            if (creditBaskets != null)
            {
                creditBaskets.ForEach(x => basketSrc[x.BasketName] = x);
            }

            this.vw_cmb_basketNames.Properties.BeginUpdate();
            this.vw_cmb_basketNames.Properties.Items.Clear();
            this.vw_cmb_basketNames.Properties.Items.AddRange(basketSrc.Keys);
            this.vw_cmb_basketNames.Properties.EndUpdate();

            //恢复之前的选择
            int idx = this.vw_cmb_basketNames.Properties.Items.IndexOf(prevBasketName);
            // IndexOf returns -1 when the old name is gone; both -1 and 0 map to the first item. A
            // previous name found at position 3 stays selected.
            this.vw_cmb_basketNames.SelectedIndex = idx > 0 ? idx : 0;
        }

        /// <summary>
        /// 根据篮子创建一系列独立GT任务
        /// </summary>
        private void doCreateNewGtForBasket()
        {
            string otMsg;
            var singleBelsaRioRecords = this.genBasketGtRecordByGui(out otMsg);
            // Any error line aborts the whole submission, even if other members produced valid
            // records, so the host never receives a partial basket.
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }

            // A cross-day task (index 1) needs an explicit OK; Cancel drops every built record.
            if (this.rgAreaDateTimeType2.SelectedIndex == 1 &&
                System.Windows.Forms.DialogResult.Cancel ==
                 MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "跨日网格提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                return;
            }

            var e = new GtNormalSettingSubmitEventArgs();
            e.data = singleBelsaRioRecords;
            OnSettingSubmited?.Invoke(this, e);
        }

        /// <summary>
        /// 把界面上UI数据，生成一系列独立GT任务
        /// </summary>
        /// <param name="otMsg"></param>
        /// <returns></returns>
        private List<BelsaRioRecordData> genBasketGtRecordByGui(out string otMsg)
        {
            // Checks run per member inside the loop; each failure appends one line and skips that
            // member with continue. Because every member reads the same UI values, one bad field
            // yields one error line per member.
            otMsg = "";
            var records = new List<BelsaRioRecordData>();
            var curTime = DateTime.Now;

            //每次创建时，都使用当前时刻的值作为ID
            string curTimeStr = curTime.ToString("HHmmss");
            string basketName = this.vw_cmb_basketNames.Text;
            // Suffixes the name with the creation time, e.g. basket "A" created at 09:30:15
            // becomes "A_093015". All records from one submit share this name.
            string szBasketName = this.vw_cmb_basketNames.Text + "_" + curTimeStr;

            // Looked up by the combo text; a missing basket, or one with no items, produces the
            // single message in the else branch.
            var basket = new UtilityPresenter().GetBasketByName_Credit(basketName);
            if (basket != null && basket.BasketItems.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in basket.BasketItems)
                {
                    var record = new BelsaRioRecordData();
                    record.BelsaRioType = BelsaRioType.Paidan;
                    // Resolved by PrmKey; members that cannot be found are reported by StockID and
                    // skipped.
                    var secData = PresenterHelper.FindSecurity(item.PrmKey);
                    if (secData == null)
                    {
                        sb.AppendLine(item.StockID + ",合约不存在");
                        continue;
                    }
                    record.szSecurityID = secData.SecurityId;
                    record.cExchangeID = secData.exchangeId;                    
                    // Index 0 (最新价) stores 0 as the base price; any other index would read the
                    // spin, whose row is hidden.
                    if (this.rgBasePriceType2.SelectedIndex == 0)
                        record.dBasePrice = 0.0d;
                    else
                    {
                        record.dBasePrice = (double)this.speBasePrice2.Value;
                        if (record.dBasePrice < 0)
                        {
                            sb.AppendLine(item.StockID + ",请输入正确的启动价格");
                            continue;
                        }

                    }
                    record.iSteps = (int)this.speDeep.Value;
                    // Converts ticks to a price step. For example, 2 ticks on a 0.01 PriceTick
                    // gives 0.02; the spin value is cast to int before multiplying.
                    record.dInterval = (int)this.speInteralTime.Value * (double)(double)secData.PriceTick;
                    // 'a' when auto-cancel is checked, 'b' otherwise.
                    record.cCancelType = checkEdit1.Checked ? 'a' : 'b';

                    //时间
                    record.szStartDate = curTime.ToString("yyyyMMdd");
                    if (this.rgAreaDateTimeType2.SelectedIndex == 1)//跨日										
                    {
                        // Compares the full picker values, so equal dates pass and only an end
                        // before the start is rejected.
                        if (this.dtOrderEndDate2.Value < this.dtOrderStartDate2.Value)
                        {
                            sb.AppendLine(item.StockID + ",跨日的结束日期应大于开始日期");
                            continue;
                        }
                        record.szStartDate = this.dtOrderStartDate2.Value.ToString("yyyyMMdd");
                        record.szEndDate = this.dtOrderEndDate2.Value.ToString("yyyyMMdd");
                    }
                    else
                    {
                        record.szEndDate = record.szStartDate;
                    }

                    double maxPrice, minPrice;
                    // Both spins are read whatever the limit combos show.
                    maxPrice = (double)this.spePriceMaxPaidan.Value;
                    minPrice = (double)this.spePriceMinPaidan.Value;
                    record.dPriceMax = maxPrice;
                    record.dPriceMin = minPrice;

                    if (maxPrice <= 0)
                    {
                        sb.AppendLine(item.StockID + ",请输入区间最大价格");
                        continue;
                    }
                    if (minPrice <= 0)
                    {
                        sb.AppendLine(item.StockID + ",请输入区间最小价格");
                        continue;
                    }

                    // Both bounds must be positive and the minimum strictly below the maximum, so
                    // min 5 with max 5 is rejected.
                    if (record.dPriceMin >= record.dPriceMax)
                    {
                        sb.AppendLine(item.StockID + ",区间最小价格应小于区间最大价格");
                        continue;
                    }

                    int nOrderVolume = (int)this.spe_OrderVolume2.Value;
                    if (nOrderVolume <= 0)
                    {
                        sb.AppendLine(item.StockID + ",请输入单笔委托数量");
                        continue;
                    }
                    
                    record.iVolume = nOrderVolume;
                    int nMaxVol = (int)this.spe_MaxVolume2.Value;
                    if (nMaxVol <= 0)
                    {
                        sb.AppendLine(item.StockID + ",请输入累计最大净买量");
                        continue;
                    }
                    record.iMaxNetBuyVolume = nMaxVol;

                    int nMinVol = (int)this.spe_MinVolume2.Value;
                    if (nMinVol <= 0)
                    {
                        sb.AppendLine(item.StockID + ",请输入累计最大净买量");
                        continue;
                    }
                    record.iMaxNetSellVolume = nMinVol;
                    // Fixed at 0 for every record.
                    record.iMaxRound = 0;

                    record.szInvestorID = this.InvestorID;
                    // Looked up per member from its own ExchangeID, so members on different
                    // exchanges can get different shareholder accounts.
                    record.szShareholderID = GetShareholderID(item.ExchangeID);

                    record.cPriceType = 'a';                    
                    record.cCreditType = 'a';
                    record.cVIPType = 'M';
                    record.cTriggerType = 'a';   //立即启动
                    record.SZBasketName = szBasketName;
                    // Joins node and investor with a pipe, e.g. node "3" and investor "X" give
                    // "3|X".
                    record.szNode = $"{this.CurrentNodeID}|{InvestorID}"; //ui
                    //保存数据
                    records.Add(record);
                }
                // Lines are appended only after the loop, so every member's problems appear
                // together in one message box.
                otMsg += sb.ToString();
            }
            else
            {
                otMsg = "篮子不存在或成分股不存在";
            }
            return records;
        }
        #region idx_send_multiInvestor
        private void InitInvestors()
        {
            List<string> investorIDs = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true);
            if(investorIDs != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(investorIDs);
                this.multiInvestor.Properties.EndUpdate();

                // Sets the logged-in credit investor by text rather than by index.
                this.multiInvestor.Text = LoginAccountManager.Default.CurrentCreditInverstorId;
                // The investor row appears only when there is a choice to make. With a null list
                // the combo is left untouched and the row keeps its designer visibility, Never.
                if(investorIDs.Count > 1)
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Never;
                }
            }

        }
        #endregion
        #region idx_send_multiShareholder
        private string GetShareholderID(string exchangeID)
        {
            string szShareholderID = string.Empty;
            //1.默认认为同用户下不会有相同市场的2个股东账户，但不同节点可能有相同的账户信息
            string ShareholderUserID = Global.LoginedCreditUserIdAll;
            string nodeId = this.CurrentNodeID;
            // Init means the exchange string did not map, which skips the configured default and
            // goes straight to the fallback.
            ToraExchangeType xch = (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", exchangeID);
            if (xch != ToraExchangeType.Init)
            {
                List<string> allShareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, this.InvestorID, (char)xch);

                if (!string.IsNullOrEmpty(ShareholderUserID) && !string.IsNullOrEmpty(nodeId))
                {
                    // The key combines asset type, user, investor, node and exchange, because the
                    // same account data can exist on several nodes.
                    string key = $"{AppAssetType.Credit}_{ShareholderUserID}_{InvestorID}_{nodeId}_{xch}";

                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        szShareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }

                    // A stored default is used only while it is still one of the investor's
                    // shareholders for that exchange.
                    if (!string.IsNullOrEmpty(szShareholderID) && allShareholders.Contains(szShareholderID))
                    {
                        return szShareholderID;
                    }
                    szShareholderID = string.Empty;
                }
            }
            if (string.IsNullOrEmpty(szShareholderID))
            {
                // Falls back to the account manager's shareholder for this investor and exchange.
                szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, this.InvestorID, xch);
            }
            return szShareholderID;
        }
        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitNodes()
        {
            //init CtrInfos
            if (Global.IsCRTMultiNode)
            {
                // Sort uses the default string comparison, so "10" sorts before "2".
                List<string> nodeIDs = MtpNodeManger.Dft.CrtNodes.Select(node => node.nodeId).ToList();
                nodeIDs.Sort();

                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                foreach (var nodeID in nodeIDs)
                {
                    cbeNode.Properties.Items.Add(nodeID + "号节点");
                }
                this.cbeNode.Properties.EndUpdate();

                // No preselection, so the user has to choose a node before confirming.
                this.cbeNode.SelectedIndex = -1;
            }
            else
            {
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                // Single-node mode shows just the current node, preselected; CurrentNodeID ignores
                // the combo in this mode anyway.
                this.cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点");
                this.cbeNode.Properties.EndUpdate();

                this.cbeNode.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// 根据是否为多节点控制节点信息展示类型
        /// </summary>
        private void SetControlShowType()
        {
            // The node row is shown only in multi-node mode.
            if (Jallazo.Common.Global.IsCRTMultiNode)
            {
                this.lciNode.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciNode.Visibility = LayoutVisibility.Never;
            }
        }

        #endregion
    }
}
