/*
 * Event handlers on the order-setting control keep the editors of four algorithms (TWAP, add-on
 * TWAP, VWAP and iceberg) and the basket-order controls consistent with one another. A change in
 * one editor shows or hides layout rows, tightens value bounds, resets dependent editors or calls
 * shared calculators such as CalcAutoTWAPAddMinAndMaxVol and CalcateInterTime. The default buttons
 * write fixed values back into the editors, so their own change handlers run again. The basket
 * handlers run only when BasketOrder is set. Together the policy and basket combo boxes choose
 * which policy list is loaded and which label the volume row shows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Proto;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.SharedControls.controls.test;
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    //TYPEOV行情委托定制界面
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        #region 初始化套利策略对象

        // 改变加挂策略类型时的处理
        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // forRadio only decides the minimum of the frequency spinner; the maximum stays at 600
            // in both branches.
            var forRadio = true;
            // Index 6 lowers the minimum frequency from 10 to 3 and resets cmbLimitPriceTypeTPOV
            // to its first entry.
            if (cbTwapAddPriceType.SelectedIndex == 6)//TWAP+Avg时禁下限
            {
                forRadio = false;
                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (forRadio)
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 3;
            }

            // A cleared combo box reports -1, so that index is mapped to 0 to keep the
            // suanfaPriceType lookup in range.
            int curIndex = cbTwapAddPriceType.SelectedIndex == -1 ? 0 : cbTwapAddPriceType.SelectedIndex;
            S05OrderPriceType tmpType = (S05OrderPriceType)suanfaPriceType[curIndex];
            // When RadioTypeShow rejects the chosen price type, the limit-price type is locked at
            // index 0, its rows are hidden and the offset ratio is zeroed. Otherwise the type and
            // offset rows are shown again and the limit combo box is re-enabled.
            if (!RadioTypeShow(tmpType))
            {
                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                cmbLimitPriceTypeTWAPAdd.Enabled = false;
                this.LciTwapAdd_UP.Visibility = this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Never;
                this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                this.LicTwapAdd_Down.Visibility = this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Never;
                this.LciTWAPAddType.Visibility = LayoutVisibility.Never;
                this.LciTwapAddDFloat.Visibility = LayoutVisibility.Never;
                this.LciTwapAddDFloatTip.Visibility = LayoutVisibility.Never;
                this.lciTWAPAddRadioType.Visibility = LayoutVisibility.Never;
                this.LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Never;
                // Zeroing the ratio means no offset from a hidden editor is carried into the
                // order.
                this.spTWAPAddRatio.Value = 0;
            }
            else
            {
                cmbLimitPriceTypeTWAPAdd.Enabled = true;
                this.LciTWAPAddType.Visibility = LayoutVisibility.Always;
                this.LciTwapAddDFloat.Visibility = LayoutVisibility.Always;
                this.LciTwapAddDFloatTip.Visibility = LayoutVisibility.Always;
                this.lciTWAPAddRadioType.Visibility = LayoutVisibility.Always;
                this.LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Always;
            }

            // The group height is recomputed after the visibility changes, because the number of
            // visible rows may have changed.
            ResertGroupBoxHeight(TradeMethodType.MULTIPLE);
            // The interval is recalculated only when the interval mode is at index 1. The
            // timeTWAPAdd and timeVWAP handlers follow the same rule, but
            // spinVolume_EditValueChanged always recalculates.
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        // 限价策略偏移单位改变的处理
        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var select = cmbTwapAddRadioType.SelectedIndex;
            // At index 0 the offset is a float percentage; any other index means whole ticks.
            if (select == 0)
            {
                this.lciTwapAddRadioTip.Text = "%";
                spTWAPAddRatio.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
                // Switching to ticks truncates the add-on ratio to an integer.
                spTWAPAddRatio.Value = (int)spTWAPAddRatio.Value;
            }

        }

        // 加挂策略限价类型改变的处理
        private void cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The string "TWAPAdd" chooses which algorithm's limit rows SetPriceLimitType updates.
            // Resizing follows because that call can change which rows are visible.
            SetPriceLimitType("TWAPAdd", true);
            ResertGroupBoxHeight(TradeMethodType.MULTIPLE);
        }

        // 加挂策略开始时间或结束时间改变的处理
        private void timeTWAPAddStart_EditValueChanged(object sender, EventArgs e)
        {
            // A change to either end of the time window can change the automatic volume range, so
            // the range is recalculated before the interval.
            CalcAutoTWAPAddMinAndMaxVol();
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }
        private void timeTWAPAddEnd_EditValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }

        }

        private void ckTwapAddAutoCalc_CheckedChanged(object sender, EventArgs e)
        {

            // Unlike the time and frequency handlers, this handler uses the V2 calculator.
            CalcTWAPAddMinAndMaxVolV2();
        }

        private void PlaceTWAPAddCancleBtn_Click(object sender, EventArgs e)
        {
            // With no subscriber to CloseEvent, the button does nothing.
            CloseEvent?.Invoke();
        }

        // 加挂策略频率改变的处理
        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
        }
        #endregion
        #region 恢复三个算法的默认参数

        private void UpdateDefaultBtn()
        {

        }

        // 恢复冰山单默认参数
        private void Btn_IcebergDefault_Click(object sender, EventArgs e)
        {

            cbICEPriceType.SelectedIndex = 1; // 对方价
            cmbIceRadioType.SelectedIndex = 1; // 价格
            // The sign follows rdDirection. Index 0 gives +1 and any other index gives -1, and the
            // VWAP, TWAP and add-on defaults use the same rule.
            spinICEPriceTick.Value = rdDirection.SelectedIndex == 0 ? 1 : -1; // 浮动点数
            rg_VolumeType.SelectedIndex = 0; // 剩余量策略
        }

        // 恢复VWAP默认参数
        private void Btn_VWAPDefault_Click(object sender, EventArgs e)
        {

            // FindIndex maps the enum value to its position in suanfaPriceType, so the default
            // stays right if that list is reordered.
            cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.VWAP_Bid); // VWAP_同向
            cmbVwapRadioType.SelectedIndex = 1; // 价格
            spVWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;; // 浮动点数
            cmbVwapTryErroType.SelectedIndex = 0; // 参与率超出上限后的策略

            // By default the VWAP history window is the seven days ending at the moment of the
            // click.
            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7); // 开始日期
            dateVWAPEnd.EditValue = DateTime.Now; // 结束日期
            cbeVwapInterTime.SelectedIndex = 0; // 默认时间段
            spinVWAPFreq.Value = 30; // 报价纠正频率
        }

        // 恢复TWAP默认参数
        private void Btn_TWAPDefault_Click(object sender, EventArgs e)
        {

            cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.TWAP_Bid); // 同向对价
            cmbTwapRadioType.SelectedIndex = 1; // 价格
            spTWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1; // 浮动点数
            cmbTwapTryErroType.SelectedIndex = 0; // 参与率超出上限后的策略


            cbeTwapInterTime.SelectedIndex = 0; // 默认时间段
            spinTWAPFreq.Value = 30; // 报价纠正频率
        }

        // 恢复TWAPAdd默认参数
        private void Btn_TWAPAddDefault_Click(object sender, EventArgs e)
        {

            // The add-on default is the TWAP same-side entry; setting this index
            // also fires cbTwapAddPriceType_SelectedIndexChanged, which updates visibility and
            // frequency bounds.
            cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.TWAP_Bid); // 同向对价
            // Index 1 makes the offset a price, so cmbTwapAddRadioType_SelectedIndexChanged turns
            // the ratio into an integer tick value before the default of ±1 is written.
            cmbTwapAddRadioType.SelectedIndex = 1; // 价格
            spTWAPAddRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1; ; // 浮动点数
            cbeTwapAddLeftVolTradeType.SelectedIndex = 0; // 剩余量交易策略

            cbeTwapAddInterTime.SelectedIndex = 0; // 默认时间段
            // The value 30 lies inside both frequency ranges set by the price-type handler (10–600
            // and 3–600).
            spinTWAPAddFreq.Value = 30; // 报价纠正频率
        }
        #endregion
        #region 自动计算波动区间

        private void cbeTWAPAddVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In basket mode the automatic volume range is not recalculated when the volume type
            // changes.
            if (!BasketOrder)
                CalcAutoTWAPAddMinAndMaxVol();
        }

        private static bool VerticalScrollBarVisible(Control ctl)
        {
            // The Win32 GetWindowLong result at index -16 for the control's handle is tested
            // against a single bit. Reading Handle creates the window handle if it does not exist
            // yet.
            return (GetWindowLong(ctl.Handle, -16) & 0x00200000) != 0;
        }

        #endregion
        private void ResertGroupBoxHeight(TradeMethodType method)
        {
        }

        #region 时间段计算
        // 改变篮子份数和每篮股数时
        private void spinVolume_EditValueChanged(object sender, EventArgs e)
        {
            CalcateInterTime(false);
        }

        // 时间改变
        private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }
        private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }

        }
        #endregion

        public void UpdateGBasketData(List<GBasketData> data)
        {
        }
        private void cbeBasketOrderPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In single-order mode the basket policy editors are ignored.
            if (!BasketOrder)
                return;
            // The two volume-based policies show the volume row with a fixed starting value: 1 for
            // a basket count and 100 for a per-share quantity. The two holding-based policies show
            // the ratio rows instead.
            switch (this.TgtOrderPolicyType)
            {
                case BasketTradePolicyType.PercentOrder:
                    lciRatio.Visibility = lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBasketVol.Text = "篮子份数";
                    this.seBasketVolume.Value = 1;
                    break;
                case BasketTradePolicyType.ShareOrder:
                    lciRatio.Visibility = lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBasketVol.Text = "每股数量";
                    this.seBasketVolume.Value = 100;
                    break;
                case BasketTradePolicyType.BuySellPart:
                    lciRatio.Visibility = lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // The flag passed to GenStockPositionBasket is false here and true in the
                    // AllSell case. A returned basket replaces any entry in basketSrc that has the
                    // same BasketName, and a null result leaves basketSrc unchanged.
                    var holding = presenter.GenStockPositionBasket(false);
                    if (holding != null)
                        basketSrc[holding.BasketName] = holding;
                    // Choosing the first basket can raise cbeBaskets_SelectedIndexChanged, which
                    // reloads the policy list.
                    cbeBaskets.SelectedIndex = 0;
                    break;
                case BasketTradePolicyType.AllSell:
                    lciRatio.Visibility = lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    var holding2 = presenter.GenStockPositionBasket(true);
                    if (holding2 != null)
                        basketSrc[holding2.BasketName] = holding2;
                    cbeBaskets.SelectedIndex = 0;
                    break;
                default:
                    break;
            }
        }

        private void cbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!BasketOrder)
                return;
            // The display text, not the index, decides which policy list is loaded. An empty name
            // skips the reload and the volume reset but still updates the label below.
            string name = cbeBaskets.Text;
            if (!string.IsNullOrEmpty(name))
            {
                // The holding basket "我的持仓" gets basketHoldingPolicys; every other name gets
                // basketUserPolicys. In both cases the first policy is selected.
                if (name == "我的持仓")
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketHoldingPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                else
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketUserPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                this.seBasketVolume.Value = 1;
            }
            // Index 0 of the policy list labels the volume row as a basket count; any other index
            // labels it as a per-share quantity.
            if (cbeBasketOrderPolicy.SelectedIndex == 0)
            {
                this.lciBasketVol.Text = "篮子份数";
            }
            else
            {
                this.lciBasketVol.Text = "每股数量";
            }
        }

        private void seRadio_EditValueChanged(object sender, EventArgs e)
        {
            // Values above 100 are clamped to 100. Writing the value raises this handler again,
            // but 100 passes the check, so it stops there.
            if (this.seRadio.Value > 100)
            {
                this.seRadio.Value = 100;
            }
        }

        private void cbe_TWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The third minimum-volume row is hidden only at index 0 and is shown for every other
            // choice; the VWAP handler below follows the same rule.
            this.lciTWAP_MinVol3.Visibility = this.cbe_TWAP_CheckMinVol.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cbe_VWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciVWAP_MinVol3.Visibility = this.cbe_VWAP_CheckMinVol.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from a finalizer,
            // while the base call runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
