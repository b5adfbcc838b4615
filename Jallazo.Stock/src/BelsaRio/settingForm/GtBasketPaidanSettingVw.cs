/*
 * Builds a settings panel that turns one set of grid-order parameters into one record for each
 * stock in a chosen basket, then raises OnSettingSubmited with the records. The constructor only
 * builds the controls, so Init must be called before use. Init styles the controls, wires every
 * button and change handler, and loads the investors, baskets and nodes. On confirm,
 * genBasketGtRecordByGui validates each basket item and collects per-item error text; any error
 * text stops the submission. Basket management sends a cross-DLL request and reloads the basket
 * list when the matching notification comes back.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Stock.BelsaRio.settingForm
{
    /// <summary>
    /// 工具功能
    /// </summary>
    public partial class GtBasketPaidanSettingVw : UserControl
    {
        #region Field

        /// <summary>
        /// On confirm the args carry the record list in data; on cancel only submit is set to false
        /// and no data is attached.
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;

        #endregion

        #region Property

        /// <summary>
        /// 资金账号
        /// </summary>
        public string InvestorID
        {
            get
            {
                // Reads the displayed text, not a selected item, so the value is whatever
                // InitInvestors placed there or the user picked.
                return this.multiInvestor.Text;
            }
        }

        public string CurrentNodeID
        {
            get
            {
                // In multi-node mode the ID comes from the combo text with the "号节点" suffix that
                // InitNodes appends removed, e.g. "3号节点" gives "3". InitNodes leaves nothing
                // selected in this mode, so the value is empty until the user picks a node.
                if (Global.IsSTKMultiNode)
                {
                    return this.cbeNode.Text.Replace("号节点", "");
                }
                // In single-node mode the combo is ignored and the manager's current node is used.
                return MtpNodeManger.Dft.CurSTKNodeId;
            }
        }

        #endregion

        public GtBasketPaidanSettingVw()
        {
            InitializeComponent();

        }

        public void Init()
        {
            this.Dock = DockStyle.Fill;

            this.BackColor = AppConstantString.AppGridBackColor;

            // Types are compared exactly, so subclasses of these editors are not restyled. Every
            // SimpleButton gets the same click handler, which tells the buttons apart by sender.
            // MinDate set to today keeps both date pickers from choosing past days.
            foreach (var con in this.layoutControl3.Controls)
            {
                if (con.GetType() == typeof(ComboBoxEdit))
                {
                    (con as ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                    (con as ComboBoxEdit).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    (con as ComboBoxEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (con.GetType() == typeof(SpinEdit))
                {
                    (con as SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                    (con as SpinEdit).ForeColor = System.Drawing.Color.White;
                }
                else if (con.GetType() == typeof(RadioGroup))
                {
                    (con as RadioGroup).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (con.GetType() == typeof(DateTimePicker))
                {
                    (con as DateTimePicker).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    (con as DateTimePicker).MinDate = DateTime.Today;
                    (con as DateTimePicker).Value = DateTime.Today;
                }
                else if (con.GetType() == typeof(SimpleButton))
                {
                    (con as SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (con as SimpleButton).MouseClick += GtBasketSettingVw_MouseClick;
                }
            }

            // Runs after the loop so the cancel button keeps a different colour from the loop's
            // shared button colour.
            this.btn2.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            this.InitInvestors();

            // Handlers are attached only after the designer defaults are in place, so nothing
            // fires for them. The designer already hides the percent spinners and date items,
            // which matches the index-0 choices.
            rgPriceMaxPaidan.SelectedIndexChanged += new EventHandler(CbPriceMaxType_SelectedIndexChanged);
            rgPriceMinPaidan.SelectedIndexChanged += new EventHandler(CbPriceMinType_SelectedIndexChanged);
            rgAreaDateTimeType2.SelectedIndexChanged += new EventHandler(rgAreaDateTimeType_SelectedIndexChanged);
            speDeep.ValueChanged += new EventHandler(SpeDeep_ValueChanged);
            speInteralTime.ValueChanged += new EventHandler(SpeInteralTime_ValueChanged);
            this.updateBasketList();

            this.vw_cmb_basketNames.SelectedIndex = 0;

            // Fills in the auto-cancel caption from the initial depth and interval values before
            // the user changes anything.
            this.updateAutoCancleTip();
            this.multiInvestor.BackColor = AppConstantString.AppBackColor;
            this.multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.BackColor = AppConstantString.AppBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            InitNodes();
            SetControlShowType();
        }

        private void SpeInteralTime_ValueChanged(object sender, EventArgs e)
        {
            this.updateAutoCancleTip();
        }

        private void SpeDeep_ValueChanged(object sender, EventArgs e)
        {
            this.updateAutoCancleTip();
        }

        /// <summary>
        /// The caption distance is depth times interval in ticks, and both placeholders get the
        /// same value. With the designer defaults 2 and 1 it reads "最新价-2Tick" and "最新价+2Tick".
        /// </summary>
        private void updateAutoCancleTip()
        {
            int val = (int)(this.speDeep.Value * this.speInteralTime.Value);
            this.checkEdit1.Text = string.Format("委托价格≤【最新价-{0}Tick】或委托价格≥【最新价+{1}Tick】时撤单", val, val);
        }

        private void rgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without this guard, a cleared selection (-1) would index outside the two-element
            // array below.
            if (this.rgAreaDateTimeType2.SelectedIndex == -1)
            {
                return;
            }
            // Index 0 (当日) hides both date items and index 1 (跨日) shows them.
            var layos = new DevExpress.XtraLayout.Utils.LayoutVisibility[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            this.lciStartDate2.Visibility = this.lciendDate2.Visibility = layos[this.rgAreaDateTimeType2.SelectedIndex];
        }

        private void CbPriceMinType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rgPriceMinPaidan.SelectedIndex == -1)
            {
                return;
            }
            // Index 0 (跌停价) hides the percent spinner, and index 1 (当日涨跌幅) shows it so a percent
            // can be entered.
            var layos = new DevExpress.XtraLayout.Utils.LayoutVisibility[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            this.lciPriceMinPaidan.Visibility = layos[this.rgPriceMinPaidan.SelectedIndex];
        }

        private void CbPriceMaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rgPriceMaxPaidan.SelectedIndex == -1)
            {
                return;
            }
            // Same mapping as the lower bound: the percent spinner is shown only for 当日涨跌幅.
            var layos = new DevExpress.XtraLayout.Utils.LayoutVisibility[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            this.lciPriceMaxPaidan.Visibility = layos[this.rgPriceMaxPaidan.SelectedIndex];
        }

        private void GtBasketSettingVw_MouseClick(object sender, MouseEventArgs e)
        {
            // The cast relies on Init subscribing this handler only to SimpleButtons.
            var btn = (SimpleButton)sender;
            if (btn == this.btn_ManageSport)
            {
                this.doHandleBasket();
            }
            else if (btn == btn1)
            {
                // A node is required because it becomes part of each record's szNode and the
                // shareholder lookup key.
                if (String.IsNullOrWhiteSpace(this.CurrentNodeID))
                {
                    MessageBox.Show("请选择节点");
                    return;
                }
                this.doCreateNewGtForBasket();
            }
            else if (btn == btn2)
            {
                // Cancel sends no data and builds no records.
                var args = new GtNormalSettingSubmitEventArgs();
                args.submit = false;
                OnSettingSubmited?.Invoke(this, args);
            }
        }

        private void doHandleBasket()
        {
            if (DialogResult.OK != MessageBox.Show("通用篮子对所有功能有效。你确定要调整通用篮子么？", "通用篮子管理", MessageBoxButtons.OKCancel))
            {
                return;
            }

            // This value tags the outgoing request so the reply handler can tell its own
            // notification apart.
            Guid request = new Guid();
            Common.CrossDllMessage.HandleCrossDllMessage rspSltBasket = null;
            // The handler removes itself after the first NtfyImportBasket notification it sees,
            // whether or not the guid matches. The list refresh happens only on a match.
            // BeginInvoke queues the refresh on this control's UI thread.
            rspSltBasket = new Common.CrossDllMessage.HandleCrossDllMessage((rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportBasket)
                {
                    var m = rstMsg as Common.CrossDllMessage.NtfyImportGBasketMsg;
                    if (m.guid == request)
                    {
                        System.Windows.Forms.MethodInvoker _HandleResult = new System.Windows.Forms.MethodInvoker(
                        () =>
                        {
                            this.updateBasketList();

                        });
                        this.BeginInvoke(_HandleResult);
                    }
                    Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            });
            // The handler is subscribed before the request is sent, so a reply raised during
            // SendMessage is still received.
            Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            var cdMsgSltBasket = new Common.CrossDllMessage.NtfyImportGBasketMsg(CrossDllMessageType.DoImportBasket, request);
            Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(cdMsgSltBasket);
        }

        private void updateBasketList()
        {
            // The previous name is saved so the selection can be restored after the items are
            // rebuilt.
            string preBasketName = this.vw_cmb_basketNames.Text;
            var basketSrc = new Dictionary<string, GBasketData>();
            CommonPresenter.Default.UpdateStockBasketSrc(basketSrc, true);

            // Existing baskets are merged by name and overwrite any entry with the same name
            // loaded just above.
            List<GBasketData> lstBasket = new UtilityPresenter().GetExistingBaskets(true);
            if (lstBasket != null)
            {
                lstBasket.ForEach(x =>
                {
                    basketSrc[x.BasketName] = x;
                });
            }

            this.vw_cmb_basketNames.Properties.BeginUpdate();
            this.vw_cmb_basketNames.Properties.Items.Clear();
            this.vw_cmb_basketNames.Properties.Items.AddRange(basketSrc.Keys);
            this.vw_cmb_basketNames.Properties.EndUpdate();
            var index = this.vw_cmb_basketNames.Properties.Items.IndexOf(preBasketName);
            // A name found at index 2 stays selected. A name that is no longer present (-1), or
            // that sits at index 0, falls back to the first item.
            this.vw_cmb_basketNames.SelectedIndex = index > 0 ? index : 0;
        }

        private void doCreateNewGtForBasket()
        {
            string otMsg;
            // Records may be partly built when errors occur; any error text discards them all.
            var data = this.genBasketGtRecordByGui(out otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }
            // Cross-day grids need one more confirmation; cancelling it aborts without raising the
            // event.
            if (this.rgAreaDateTimeType2.SelectedIndex == 1)//跨日网格
            {
                DialogResult com = MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "跨日网格提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (com == DialogResult.Cancel)
                {
                    return;
                }
            }
            var args = new GtNormalSettingSubmitEventArgs();
            args.data = data;
            OnSettingSubmited?.Invoke(this, args);
        }

        private List<BelsaRioRecordData> genBasketGtRecordByGui(out string otMsg)
        {
            otMsg = "";
            List<BelsaRioRecordData> data = new List<BelsaRioRecordData>();
            // One timestamp is shared by every record. Basket "B1" at 09:30:05 gives the trade ID
            // "B1_093005" for all of them, and the same day supplies the default start date.
            var szStartDate = DateTime.Now;
            string szBelsaRioId = szStartDate.ToString("HHmmss");
            var szBasketName = this.vw_cmb_basketNames.Text;
            var szGtBasketTradeId = this.vw_cmb_basketNames.Text + "_" + szBelsaRioId;

            GBasketData gbasketData = new UtilityPresenter().GetBasketByName(szBasketName);
            if (gbasketData != null && gbasketData.BasketItems.Count > 0)
            {
                StringBuilder sbialCode = new StringBuilder();//错误信息收集
                foreach (var saBasketItem in gbasketData.BasketItems)
                {
                    BelsaRioRecordData tRecord = new BelsaRioRecordData();
                    //篮子类型--目前写死
                    tRecord.BelsaRioType = Common.BelsaRioType.Basket;

                    //一：添加合约
                    var securityData = PresenterHelper.FindSecurity(saBasketItem.PrmKey);
                    // An item whose security cannot be found is reported and skipped; the other
                    // items are still processed.
                    if (securityData == null)
                    {
                        sbialCode.AppendLine(saBasketItem.StockID + ",合约不存在");
                        continue;
                    }

                    // Just below, the interval is ticks times the security's PriceTick: 3 ticks on
                    // a 0.01 tick gives 0.03. Cancel type is 'a' when the auto-cancel box is
                    // checked and 'b' otherwise.
                    tRecord.szSecurityID = securityData.SecurityId;
                    tRecord.cExchangeID = securityData.exchangeId;
                    //二：设置基准价
                    tRecord.dBasePrice = 0;
                    //三：设置深度
                    tRecord.iSteps = (int)this.speDeep.Value;
                    //四：设置价格间隔
                    tRecord.dInterval = (int)this.speInteralTime.Value * (double)securityData.PriceTick;
                    //五：设置自动撤单
                    tRecord.cCancelType = this.checkEdit1.Checked ? 'a' : 'b';
                    //六：设置日期
                    tRecord.szStartDate = szStartDate.ToString("yyyyMMdd");
                    // Cross-day items are rejected only when the end date is before the start
                    // date; equal dates pass. Same-day items end on the start date.
                    if (this.rgAreaDateTimeType2.SelectedIndex == 1)//跨日网格
                    {
                        if (this.dtOrderEndDate2.Value < this.dtOrderStartDate2.Value)
                        {
                            sbialCode.AppendLine(saBasketItem.StockID + ",跨日的结束日期应大于开始日期"); continue;
                        }
                        tRecord.szStartDate = this.dtOrderStartDate2.Value.ToString("yyyyMMdd");
                        tRecord.szEndDate = this.dtOrderEndDate2.Value.ToString("yyyyMMdd");
                    }
                    else
                    {
                        tRecord.szEndDate = tRecord.szStartDate;
                    }

                    //七：设置区间最大价格和区间最小价格
                    double dPriceMax = 0;
                    // Index 0 uses the upper limit price when the security has one, otherwise
                    // previous close × 1.1. Index 1 applies the percent: a close of 10.00 with 5
                    // gives 10.50, rounded to the tick's decimal places.
                    if (this.rgPriceMaxPaidan.SelectedIndex == 0)
                    {
                        if (securityData.IsLimitPrice())
                            dPriceMax = securityData.UpperLimitPrice;
                        else
                            dPriceMax = securityData.PreClosePrice * 1.1;
                    }
                    else
                    {
                        dPriceMax = securityData.PreClosePrice * (1 + (double)this.spePriceMaxPaidan.Value / 100);
                        dPriceMax = Math.Round(dPriceMax, GetPriceTick(securityData.PriceTick));
                    }

                    double dPriceMin = 0;
                    // The percent is added here as well, so a lower bound below the close needs a
                    // negative value. The default -1 on a close of 10.00 gives 9.90. Index 0 uses
                    // the lower limit price, or previous close × 0.9 when there is none.
                    if (this.rgPriceMinPaidan.SelectedIndex == 0)
                    {
                        if (securityData.IsLimitPrice())
                            dPriceMin = securityData.LowerLimitPrice;
                        else
                            dPriceMin = securityData.PreClosePrice * 0.9;
                    }
                    else
                    {
                        dPriceMin = securityData.PreClosePrice * (1 + (double)this.spePriceMinPaidan.Value / 100);
                        dPriceMin = Math.Round(dPriceMin, GetPriceTick(securityData.PriceTick));
                    }

                    // The bounds are stored before they are checked; a record that fails any check
                    // below is never added to the list.
                    tRecord.dPriceMax = dPriceMax;
                    tRecord.dPriceMin = dPriceMin;
                    //八：价格验证
                    if (dPriceMax <= 0)
                    {
                        sbialCode.AppendLine(saBasketItem.StockID + ",请输入区间最大价格"); continue;
                    }
                    else if (dPriceMin <= 0)
                    {
                        sbialCode.AppendLine(saBasketItem.StockID + ",请输入区间最小价格"); continue;
                    }
                    else if (tRecord.dPriceMin >= tRecord.dPriceMax)
                    {
                        sbialCode.AppendLine(saBasketItem.StockID + ",区间最小价格应小于区间最大价格"); continue;
                    }
                    //八：数量验证--单笔委托数量
                    var sdOrderVolume = (int)this.spe_OrderVolume2.Value;
                    if (sdOrderVolume <= 0)
                    {
                        sbialCode.AppendLine(saBasketItem.StockID + ",请输入单笔委托数量"); continue;
                    }
                    else
                    {
                        tRecord.iVolume = sdOrderVolume;
                    }


                    //八：数量验证--累计最大净买量
                    var sdMaxAllVolume = (int)this.spe_MaxVolume2.Value;
                    if (sdMaxAllVolume <= 0)
                    {
                        sbialCode.AppendLine(saBasketItem.StockID + ",请输入累计最大净买量"); continue;
                    }
                    else
                    {
                        tRecord.iMaxNetBuyVolume = sdMaxAllVolume;
                    }

                    //八：数量验证--累计最大净卖量
                    var sdMin1AllVolume = (int)this.spe_MinVolume2.Value;
                    if (sdMin1AllVolume <= 0)
                    {
                        sbialCode.AppendLine(saBasketItem.StockID + ",请输入累计最大净买量"); continue;
                    }
                    else
                    {
                        tRecord.iMaxNetSellVolume = sdMin1AllVolume;
                    }

                    //九 设置结束条件
                    tRecord.iMaxRound = 0;//暂时写死不用

                    //七：设置账号
                    tRecord.szInvestorID = this.InvestorID;
                    // 设置合规性信息
                    tRecord.szShareholderID = this.GetShareholderID(saBasketItem.ExchangeID);
                    // These codes are the same fixed values on every record.
                    tRecord.cPriceType = 'a';
                    tRecord.cCreditType = 'a';
                    tRecord.cVIPType = 'S';
                    tRecord.cTriggerType = 'a';
                    tRecord.SZBasketName = szGtBasketTradeId;
                    // Combines node and investor with a bar, e.g. "3|" followed by the investor
                    // ID.
                    tRecord.szNode = this.CurrentNodeID + "|" + this.InvestorID;

                    data.Add(tRecord);
                }
                // Error lines from all skipped items are returned together; the caller shows them
                // in one message box.
                otMsg = otMsg + sbialCode.ToString();
            }
            else
            {
                // A basket that is missing or has no items yields an empty list plus this message.
                otMsg = "篮子不存在或成分股不存在";
            }
            return data;
        }

        /// <summary>
        /// Counts the digits after the point in the decimal's string form: 0.01 gives 2, 0.001
        /// gives 3, and 1 gives 0. The result sets the rounding precision for percent-based bounds.
        /// </summary>
        public int GetPriceTick(decimal PriceTick)
        {
            string[] szLists = PriceTick.ToString().Split('.');
            if (szLists.Length == 2)
            {
                return szLists[1].Length;
            }
            return 0;
        }

        private void InitInvestors()
        {
            // When the lookup returns null the combo and its layout row are left unchanged.
            var lstInvestor = LoginAccountManager.Default.GetInvestors(AppAssetType.Asset_ASHARE, true);
            if (lstInvestor != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(lstInvestor);
                this.multiInvestor.Properties.EndUpdate();

                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;
                // The investor row is shown only when there is more than one investor to choose
                // from.
                if (lstInvestor.Count > 1)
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
            string User = Common.Global.LoginedStockUserIdAll;
            string node = this.CurrentNodeID;
            // Exchange IDs that translate to ' ' skip the saved-default lookup and go straight to
            // the fallback below.
            var exType = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", exchangeID);
            if (exType != ' ')
            {
                List<string> shareholderIDLists = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Asset_ASHARE, InvestorID, exType);
                //优先选择上次界面默认股东，如果股东不存在或不可交易则默认选择一个股东

                if (string.IsNullOrEmpty(User) && string.IsNullOrEmpty(node))
                {
                    shareholderID = string.Empty;
                }
                else
                {
                    // The key joins asset type, user, investor, node and exchange code with
                    // underscores, so a default saved for one node or investor is not reused for
                    // another.
                    string userNodeInvestorExchangeID = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Asset_ASHARE, User, InvestorID, node, exType);
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(userNodeInvestorExchangeID))
                    {
                        shareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[userNodeInvestorExchangeID];
                    }

                    // A saved shareholder is used only if it is still in the investor's current
                    // shareholder list; otherwise it is cleared so the fallback runs.
                    if (!string.IsNullOrEmpty(shareholderID) && shareholderIDLists.Contains(shareholderID))
                    {
                        return shareholderID;
                    }
                    shareholderID = string.Empty;
                }
            }


            if (string.IsNullOrEmpty(shareholderID))
            {
                // The fallback asks the account manager for a shareholder for the investor and
                // exchange.
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Asset_ASHARE, InvestorID, (ToraExchangeType)(int)exType);
            }
            return shareholderID;
        }

        /// <summary>
        /// 初始化所有节点
        /// </summary>
        private void InitNodes()
        {
            if (Global.IsSTKMultiNode)
            {
                // Node IDs are sorted before the suffix is added, so the list order follows the
                // IDs, not the display text.
                var ndList = MtpNodeManger.Dft.StkNodes.Select(node => node.nodeId).ToList();
                ndList.Sort();
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                foreach (var ndid in ndList)
                {
                    this.cbeNode.Properties.Items.Add(ndid + "号节点");
                }
                this.cbeNode.Properties.EndUpdate();
                // Nothing is preselected, which makes the confirm check demand an explicit node
                // choice.
                this.cbeNode.SelectedIndex = -1;
            }
            else
            {
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                // Single-node mode lists only the current node and selects it, so the combo always
                // has a value.
                this.cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点");
                this.cbeNode.Properties.EndUpdate();
                this.cbeNode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 设置节点是否可交易
        /// </summary>
        private void SetControlShowType()
        {
            // The node row is shown only in multi-node mode, the only mode where CurrentNodeID
            // reads the combo.
            if (Global.IsSTKMultiNode)
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }
}
