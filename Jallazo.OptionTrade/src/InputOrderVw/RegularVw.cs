/*
 * Implements an option order-entry panel built from DevExpress editors: a price-type list, price
 * and volume spinners, direction, offset and hedge radio groups, and an order button.
 * OnSecurityUpdated loads a security. It sets the price tick limits, rebuilds the price types
 * through OptionOrderPriceTypeHelper, and presets direction, offset and volume from the position
 * that presenter returns. The chosen-row callbacks copy an order, trade or position into the same
 * fields, and the price and volume setters marshal their writes onto the UI thread. A mouse click
 * on the button validates the fields and passes them to TradeFrm.OrderInput. presenter must be set
 * before OnSecurityUpdated, and TradeFrm before the first click, because both are used without
 * null checks.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.OptionTrade.InputOrderVw
{
    /// <summary>
    /// OptSecurity, shareholders and optOPTHUty are the state shared between the callbacks. The
    /// radio groups' index order carries the meaning of every value this view reads or sends.
    /// </summary>
    public class RegularVw : UserControl, IOptionInputOrderVw
    {
        public OptionInputOrderModel InputOrderModel { get; set; } = OptionInputOrderModel.SECURITY_MODEL;

        //经纪公司，股东账户
        private Tuple<string, string> shareholders;

        /// <summary>
        /// Used only by updateVolumeTip to look up the held position for the resolved investor and
        /// shareholder.
        /// </summary>
        public OptionTradePresenter presenter { get; set; }
        /// <summary>
        /// Receives the six validated order values from inputOrder.
        /// </summary>
        public OptionTradeFrm_v2 TradeFrm { get; set; }

        public RegularVw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by reInitPriceType, which fills the combo from UsingCombination, and inputOrder,
        /// which checks the selected text against that same list.
        /// </summary>
        OptionOrderPriceTypeHelper optOPTHUty = new OptionOrderPriceTypeHelper();

        /// <summary>
        /// Null until OnSecurityUpdated. updatePriceTick and reInitPriceType return early while it
        /// is null, but updateVolumeTip reads it directly.
        /// </summary>
        public AppOptionSecurityData OptSecurity { get; set; }

        /// <summary>
        /// Applies the grid background to every editor and wires the direction, offset and
        /// order-button events.
        /// </summary>
        public void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.BackColor = AppConstantString.AppGridBackColor;
            cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.tePrice.BackColor = AppConstantString.AppGridBackColor;
            this.teVolume.BackColor = AppConstantString.AppGridBackColor;
            this.rgDir.BackColor = AppConstantString.AppGridBackColor;
            this.rgOffset.BackColor = AppConstantString.AppGridBackColor;
            this.rgHedge.BackColor = AppConstantString.AppGridBackColor;

            // Each call adds these handlers again, so after two calls one click sends two orders.
            rgDir.SelectedIndexChanged += RgDir_SelectedIndexChanged;
            rgOffset.SelectedIndexChanged += RgOffset_SelectedIndexChanged;

            // Starts in the colour that updateOrderBtnCaption gives to direction index 0.
            this.sbtnOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            sbtnOrder.MouseClick += SbtnOrder_MouseClick;
        }

        /// <summary>
        /// Orders are sent from MouseClick, which is raised by mouse clicks on the button.
        /// </summary>
        private void SbtnOrder_MouseClick(object sender, MouseEventArgs e)
        {
            inputOrder();
        }

        /// <summary>
        /// Any change of offset recomputes the button caption and colour.
        /// </summary>
        private void RgOffset_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateOrderBtnCaption();
        }

        /// <summary>
        /// Any change of direction recomputes the button caption and colour.
        /// </summary>
        private void RgDir_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateOrderBtnCaption();
        }

        /// <summary>
        /// data is cast to AppOptionSecurityData, so any other type throws InvalidCastException
        /// before any field changes.
        /// </summary>
        public void OnSecurityUpdated(object data, string investor, string shareholder, double price = 0, string dirTx = "2")
        {
            // Order matters: the security and account pair must be set before updateVolumeTip,
            // which reads both and does not check for null. That call sets direction, offset and
            // volume from any held position, and the dirTx and price arguments then override it.
            OptSecurity = (AppOptionSecurityData)data;
            this.shareholders = Tuple.Create(investor, shareholder);
            this.updatePriceTick();
            updateVolumeTip();
            // The mapping is inverted: "0" selects sell (index 1) and "1" selects buy (index 0).
            // Any other value, including the default "2", keeps the direction updateVolumeTip
            // chose.
            if (dirTx == "0")
            {
                rgDir.SelectedIndex = 1;
            }
            else if (dirTx == "1")
            {
                rgDir.SelectedIndex = 0;
            }

            // A price of zero or less leaves the current price as it is.
            if (price > 0)
            {
                this.tePrice.Value = (decimal)price;
            }
        }

        /// <summary>
        /// Each radio gets index 0 when its predicate holds, which matches the index meaning that
        /// inputOrder sends. For example, a sell-close speculative order gives direction 1, offset
        /// 1 and hedge 0.
        /// </summary>
        public void OnOrderChosen(AppOptionOrderData order)
        {
            rgDir.SelectedIndex = order.IsBuy() ? 0 : 1;
            rgOffset.SelectedIndex = order.IsOpen() ? 0 : 1;
            rgHedge.SelectedIndex = order.IsSpec() ? 0 : 1;
            teVolume.Value = (decimal)order.Volume;
            // Only an exact match with this literal counts as a limit order and copies LimitPrice.
            // For other orders the price box keeps whatever it held.
            if ("限价" == order.OrderPirceType)
            {
                // Index 0 is taken to be the limit entry of the list that reInitPriceType loaded.
                cbePriceType.SelectedIndex = 0;
                tePrice.Value = (decimal)order.LimitPrice;
            }
            else
            {
                // Every non-limit order selects the fourth price-type entry, so this depends on
                // the order of UsingCombination.
                cbePriceType.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// Does the same as OnOrderChosen but leaves the price and the price type unchanged.
        /// </summary>
        public void OnTradeChosen(AppOptionTradeData trade)
        {
            rgDir.SelectedIndex = trade.IsBuy() ? 0 : 1;
            rgOffset.SelectedIndex = trade.IsOpen() ? 0 : 1;
            rgHedge.SelectedIndex = trade.IsSpec() ? 0 : 1;
            teVolume.Value = (decimal)trade.Volume;
        }

        /// <summary>
        /// Unlike the preset in updateVolumeTip, this also copies the hedge flag and the cost
        /// price.
        /// </summary>
        public void OnPositionChosen(AppOptionPositionData position)
        {
            // A long position presets a sell and a short one a buy, both to close. CostPriceStr
            // must parse as a decimal in the current culture, or this throws.
            rgDir.SelectedIndex = position.IsLongPosition() ? 1 : 0;
            rgOffset.SelectedIndex = 1;
            rgHedge.SelectedIndex = position.IsSpecPosition() ? 0 : 1;
            teVolume.Value = position.UsefulPosition;
            tePrice.Value = decimal.Parse(position.CostPriceStr);
        }

        /// <summary>
        /// With no security this does nothing. Otherwise it sets the spinner limits first and then
        /// rebuilds the price-type list.
        /// </summary>
        void updatePriceTick()
        {
            if (null == OptSecurity) return;
            // The lowest price and the spin step are both one tick. With a tick of 0.0001, the
            // spinner moves by 0.0001 and cannot go below it.
            tePrice.Properties.MinValue = (decimal)OptSecurity.PriceTick;
            tePrice.Properties.MaxValue = decimal.MaxValue;
            tePrice.Properties.Increment = (decimal)OptSecurity.PriceTick;

            //根据静态数据重算下单类型
            reInitPriceType();
        }

        /// <summary>
        /// 计算下单方式
        /// </summary>
        private void reInitPriceType()
        {
            if (null == OptSecurity) return;
            var ret = optOPTHUty.UpdateSecurity(OptSecurity);
            // The price-type list is rebuilt only when UpdateSecurity reports a change. Otherwise
            // the current list and selection are kept.
            if (ret)
            {
                var priceTypes = new List<string>();
                optOPTHUty.UsingCombination.ForEach(x => priceTypes.Add(x));
                // BeginUpdate and EndUpdate bracket the clear and the adds, so the editor
                // refreshes once.
                this.cbePriceType.Properties.BeginUpdate();
                this.cbePriceType.Properties.Items.Clear();
                foreach (var item in priceTypes)
                {
                    this.cbePriceType.Properties.Items.Add(item);
                }
                this.cbePriceType.Properties.EndUpdate();
                // Resets to the first entry after every rebuild, so a change of security discards
                // the user's earlier price-type choice.
                cbePriceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Resolves the investor and shareholder, asks presenter for the matching position and
        /// presets the direction, offset and volume radios and spinner from the result.
        /// </summary>
        void updateVolumeTip(bool isCheckVolume = false)
        {
            string ainvestor = shareholders.Item1;
            string shareholder = shareholders.Item2;
            // An empty investor falls back to the logged-in one. An empty shareholder becomes the
            // first shareholder for the security's exchange.
            if (string.IsNullOrEmpty(ainvestor))
            {
                ainvestor = Global.LoginedOptionInvestorID;
            }
            if (string.IsNullOrEmpty(shareholder))
            {
                shareholder = LoginAccountManager.Default.GetFirstShareholder(AppAssetType.Option, ainvestor, (char)OptSecurity.ExchangeIDType);
            }

            AppOptionPositionData pos = this.presenter.GetPositionBySecurityAndInvestor(OptSecurity, ainvestor, shareholder);

            // With a position, the form is preset to close the available volume. Without one, it
            // is preset to buy-open one trading unit.
            if (null != pos)
            {
                rgDir.SelectedIndex = pos.IsLongPosition() ? 1 : 0;
                rgOffset.SelectedIndex = 1;
                // UsefulPosition goes straight into the spinner. A position with 0 available
                // leaves a volume of 0, which inputOrder then rejects.
                teVolume.Value = pos.UsefulPosition;
            }
            else
            {
                rgDir.SelectedIndex = 0;
                rgOffset.SelectedIndex = 0;
                teVolume.Value = (decimal)OptSecurity.BuyTradingUnit;
            }
        }

        /// <summary>
        /// Checks volume, then price, then price type, and sends nothing unless all three pass.
        /// </summary>
        void inputOrder()
        {
            int nVolume = 0;
            // A failed parse leaves the value at 0, so unreadable text is caught by the checks
            // below. Only the first failing check is reported.
            int.TryParse(teVolume.Text, out nVolume);
            double price = 0;
            // The shown text is parsed, not Value. double.TryParse uses the current culture, so
            // the text must use that culture's decimal separator.
            double.TryParse(tePrice.Text, out price);

            if (nVolume <= 0)
            {
                MessageBox.Show("无效委托数量");
                return;
            }
            else if (price <= 0)
            {
                MessageBox.Show("无效委托价格");
                return;
            }

            // The shown price type must match an entry in UsingCombination exactly; the combo is
            // filled from the same list.
            var otherPriceType = optOPTHUty.UsingCombination.Find(x => x == cbePriceType.Text);
            if (null == otherPriceType)
            {
                MessageBox.Show("价格类型出现异常");
                return;
            }

            // The radio indexes are sent as they are: direction 0 is buy and 1 is sell, offset 0
            // is open and 1 is close, hedge 0 is speculative and 1 is covered. Reordering any
            // group's items changes the order sent.
            this.TradeFrm.OrderInput(nVolume, price, otherPriceType, rgDir.SelectedIndex, rgOffset.SelectedIndex, rgHedge.SelectedIndex);
        }

        /// <summary>
        /// Builds the caption from parallel arrays indexed by the radio selections, so index 0 of
        /// each group must stay buy and open.
        /// </summary>
        void updateOrderBtnCaption()
        {
            string[] dirTxs = new string[] { "买", "卖" };
            string[] offsetTx = new string[] { "开", "平" };
            TTORATstpSPDirectionType[] dirVs = new TTORATstpSPDirectionType[] { TTORATstpSPDirectionType.Buy, TTORATstpSPDirectionType.Sell };
            TTORATstpSPOffsetFlagType[] offsetVs = new TTORATstpSPOffsetFlagType[] { TTORATstpSPOffsetFlagType.Open, TTORATstpSPOffsetFlagType.Close };
            Color[] clrs = new Color[] { AppConstantString.AppGridMarketUpForeColor, AppConstantString.AppGridMarketDownForeColor };

            // Both groups need a selection, since -1 would index outside the arrays. For example,
            // sell plus close gives "卖平" on the down colour.
            this.sbtnOrder.Text = dirTxs[rgDir.SelectedIndex] + offsetTx[rgOffset.SelectedIndex];
            sbtnOrder.Appearance.BackColor = clrs[rgDir.SelectedIndex];
        }

        /// <summary>
        /// The price spinner starts at zero, so this reports a price that has not been filled in.
        /// Text such as "0.0" still returns false.
        /// </summary>
        public bool NeedSetPrice()
        {
            // True only when the shown text is exactly "0".
            return this.tePrice.Text == "0";
        }

        /// <summary>
        /// The double is converted to decimal inside the action, so a NaN or infinite value throws
        /// an OverflowException on the UI thread rather than in the caller.
        /// </summary>
        public void OnPriceSet(double val)
        {
            MethodInvoker act = new MethodInvoker(() =>
            {
                this.tePrice.Value = (decimal)val;
            });

            // Values that arrive before the handle exists are dropped. BeginInvoke queues the
            // update on the UI thread and does not wait for it.
            if (this.IsHandleCreated)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(act);
                }
                else
                {
                    act();
                }
            }
        }

        /// <summary>
        /// Uses the same handle check and marshalling as OnPriceSet and has the same effect on the
        /// price box.
        /// </summary>
        public void OnPriceSetFromMarketBook(double val)
        {
            MethodInvoker act = new MethodInvoker(() =>
            {
                this.tePrice.Value = (decimal)val;
            });

            if (this.IsHandleCreated)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(act);
                }
                else
                {
                    act();
                }
            }
        }

        /// <summary>
        /// Writes Text rather than Value, leaving the spinner to parse the string. Calls made
        /// before the handle exists are dropped, as in OnPriceSet.
        /// </summary>
        public void OnVolumeSet(int vol)
        {
            MethodInvoker act = new MethodInvoker(() =>
            {
                this.teVolume.Text = vol.ToString();
            });

            if (this.IsHandleCreated)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(act);
                }
                else
                {
                    act();
                }
            }
        }

        public void OnMarketUpdated(object data)
        {
        }

        public void OnDirectionBtnChosen(int btnID)
        {

        }

        /// <summary>
        /// Not assigned in this class, so Dispose falls through to base.Dispose, which disposes the
        /// child controls.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the rows from top to bottom: price type, price, volume, direction, offset,
        /// hedge, then the order button. The radio items added here fix the index meanings that
        /// inputOrder sends. The price mask accepts digits with up to four decimals, and the volume
        /// spinner takes integers only.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rgDir = new DevExpress.XtraEditors.RadioGroup();
            this.rgOffset = new DevExpress.XtraEditors.RadioGroup();
            this.sbtnOrder = new DevExpress.XtraEditors.SimpleButton();
            this.tePrice = new DevExpress.XtraEditors.SpinEdit();
            this.teVolume = new DevExpress.XtraEditors.SpinEdit();
            this.cbePriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgHedge = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.rgDir.Properties)).BeginInit();
            ((ISupportInitialize)(this.rgOffset.Properties)).BeginInit();
            ((ISupportInitialize)(this.tePrice.Properties)).BeginInit();
            ((ISupportInitialize)(this.teVolume.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbePriceType.Properties)).BeginInit();
            ((ISupportInitialize)(this.rgHedge.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.rgDir);
            this.layoutControl1.Controls.Add(this.rgOffset);
            this.layoutControl1.Controls.Add(this.sbtnOrder);
            this.layoutControl1.Controls.Add(this.tePrice);
            this.layoutControl1.Controls.Add(this.teVolume);
            this.layoutControl1.Controls.Add(this.cbePriceType);
            this.layoutControl1.Controls.Add(this.rgHedge);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(441, 350);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rgDir
            // 
            this.rgDir.Location = new System.Drawing.Point(29, 110);
            this.rgDir.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rgDir.Name = "rgDir";
            this.rgDir.Properties.AllowFocused = false;
            this.rgDir.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgDir.Properties.Appearance.Options.UseFont = true;
            this.rgDir.Properties.Columns = 2;
            this.rgDir.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rgDir.Size = new System.Drawing.Size(410, 35);
            this.rgDir.StyleController = this.layoutControl1;
            this.rgDir.TabIndex = 17;
            // 
            // rgOffset
            // 
            this.rgOffset.Location = new System.Drawing.Point(29, 149);
            this.rgOffset.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rgOffset.Name = "rgOffset";
            this.rgOffset.Properties.AllowFocused = false;
            this.rgOffset.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgOffset.Properties.Appearance.Options.UseFont = true;
            this.rgOffset.Properties.Columns = 2;
            this.rgOffset.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开仓"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "平仓")});
            this.rgOffset.Size = new System.Drawing.Size(410, 35);
            this.rgOffset.StyleController = this.layoutControl1;
            this.rgOffset.TabIndex = 18;
            // 
            // sbtnOrder
            // 
            this.sbtnOrder.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sbtnOrder.Appearance.Options.UseFont = true;
            this.sbtnOrder.Location = new System.Drawing.Point(2, 269);
            this.sbtnOrder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sbtnOrder.MaximumSize = new System.Drawing.Size(0, 30);
            this.sbtnOrder.MinimumSize = new System.Drawing.Size(0, 30);
            this.sbtnOrder.Name = "sbtnOrder";
            this.sbtnOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnOrder.Size = new System.Drawing.Size(437, 30);
            this.sbtnOrder.StyleController = this.layoutControl1;
            this.sbtnOrder.TabIndex = 19;
            this.sbtnOrder.Text = "下单";
            // 
            // tePrice
            // 
            this.tePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tePrice.Location = new System.Drawing.Point(29, 38);
            this.tePrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tePrice.Name = "tePrice";
            this.tePrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.tePrice.Properties.Appearance.Options.UseFont = true;
            this.tePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.tePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.tePrice.Properties.Mask.EditMask = "\\d+(\\R.\\d{0,4})?";
            this.tePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tePrice.Size = new System.Drawing.Size(410, 22);
            this.tePrice.StyleController = this.layoutControl1;
            this.tePrice.TabIndex = 16;
            // 
            // teVolume
            // 
            this.teVolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.teVolume.Location = new System.Drawing.Point(29, 74);
            this.teVolume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.teVolume.Name = "teVolume";
            this.teVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolume.Properties.Appearance.Options.UseFont = true;
            this.teVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teVolume.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.teVolume.Properties.IsFloatValue = false;
            this.teVolume.Properties.Mask.EditMask = "N00";
            this.teVolume.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.teVolume.Size = new System.Drawing.Size(410, 22);
            this.teVolume.StyleController = this.layoutControl1;
            this.teVolume.TabIndex = 15;
            // 
            // cbePriceType
            // 
            this.cbePriceType.Location = new System.Drawing.Point(29, 2);
            this.cbePriceType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbePriceType.Name = "cbePriceType";
            this.cbePriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbePriceType.Properties.Appearance.Options.UseFont = true;
            this.cbePriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbePriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbePriceType.Size = new System.Drawing.Size(410, 22);
            this.cbePriceType.StyleController = this.layoutControl1;
            this.cbePriceType.TabIndex = 21;
            // 
            // rgHedge
            // 
            this.rgHedge.Location = new System.Drawing.Point(29, 188);
            this.rgHedge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rgHedge.Name = "rgHedge";
            this.rgHedge.Properties.AllowFocused = false;
            this.rgHedge.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgHedge.Properties.Appearance.Options.UseFont = true;
            this.rgHedge.Properties.Columns = 2;
            this.rgHedge.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "投机"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "备兑")});
            this.rgHedge.Size = new System.Drawing.Size(410, 34);
            this.rgHedge.StyleController = this.layoutControl1;
            this.rgHedge.TabIndex = 22;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(441, 350);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rgDir;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(118, 39);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(441, 39);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "方向";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rgOffset;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(118, 39);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(441, 39);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "开平";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.rgHedge;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 38);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(118, 38);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(441, 38);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "投保";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtnOrder;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 267);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(441, 34);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cbePriceType;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(118, 36);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(441, 36);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "报价";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.tePrice;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(118, 36);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(441, 36);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "价格";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.teVolume;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(118, 36);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(441, 36);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "数量";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(24, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 224);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 43);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 43);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(441, 43);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 301);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(441, 49);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RegularVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RegularVw";
            this.Size = new System.Drawing.Size(441, 350);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.rgDir.Properties)).EndInit();
            ((ISupportInitialize)(this.rgOffset.Properties)).EndInit();
            ((ISupportInitialize)(this.tePrice.Properties)).EndInit();
            ((ISupportInitialize)(this.teVolume.Properties)).EndInit();
            ((ISupportInitialize)(this.cbePriceType.Properties)).EndInit();
            ((ISupportInitialize)(this.rgHedge.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Editors and layout items created in InitializeComponent. The layout items only position
        /// the editors.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.RadioGroup rgDir;
        private DevExpress.XtraEditors.RadioGroup rgOffset;
        private DevExpress.XtraEditors.SimpleButton sbtnOrder;
        private DevExpress.XtraEditors.SpinEdit tePrice;
        private DevExpress.XtraEditors.SpinEdit teVolume;
        private DevExpress.XtraEditors.ComboBoxEdit cbePriceType;
        private DevExpress.XtraEditors.RadioGroup rgHedge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
