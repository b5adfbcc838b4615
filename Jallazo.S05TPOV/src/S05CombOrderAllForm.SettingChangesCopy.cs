/*
 * Event handlers of the combined algorithm order form. Editors on the TWAP, TWAP+, VWAP and
 * Iceberg tabs forward each change to DoChangeStandComberOrderData under that algorithm's name;
 * order buttons pass the clicked control to Order, and cancel buttons close the form. Price-type
 * and ratio-type selectors first adjust interval limits, unit labels and the bound field of the
 * grid column gr_Dradio, which all tabs share, and then trigger the same update. Basket import is
 * a cross-DLL message round trip matched by a guid. Row checkboxes write into the S05CombOrderData
 * rows, and DoChangeCKEStatus then mirrors the totals into the select-all checkboxes.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Logger;
using Jallazo.Common.Mvp;
using Jallazo.Common.MVP;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using S05TargetFactorHelper = Jallazo.Framework.S05TargetFactorHelper;
using Jallazo.Common.Structs;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Callback;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.Common.Preferences;
using Jallazo.BizAdapter;
using static Jallazo.Common.structs.AlgOpensBasketRsp.Types;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : DevExpress.XtraEditors.XtraForm, IS05EditView<Jallazo.BizAdapter.Mvp.S05Presenter>, IViewDisposeGuiDataSource
    {

        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is the in-place combo editor that the grid created for the direction
            // cell, so its SelectedIndex is the value the user just picked.
            ComboBoxEdit cb = (ComboBoxEdit)sender;
            // Takes the first selected row handle, so at least one row must be selected when the
            // direction editor fires.
            int focusRowIndex = (gridViewGBasketItem as ColumnView).GetSelectedRows()[0];
            S05CombOrderData select_row = (gridViewGBasketItem as BaseView).GetRow(focusRowIndex) as S05CombOrderData;
            int index = cb.SelectedIndex;
            // Maps the combo index to a direction character: index 0 gives '0' and every other
            // index gives '1', including -1 when nothing is selected.
            select_row.iDirection = index == 0 ? '0' : '1';
        }
        #region ====POV====

        private void spinVWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP", false, false);
        }

        private void timeTWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void timeTWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void spinTWAPPLUSFreq_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            // The clicked button is passed through so that Order receives the control that started
            // the order.
            Order(sender);
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void btn_TWAPPLUSCanle_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 导入篮子
        /// </summary>
        private void btn_BasketSportTWAPPLUS_Click(object sender, EventArgs e)
        {
            // A fresh guid per click lets the reply handler tell its own answer apart from replies
            // to other import requests of the same message type.
            Guid guid = Guid.NewGuid();
            // Declared and set to null before the lambda is assigned, so the lambda can refer to
            // itself and unsubscribe from inside its own body.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (rstMsg) =>
            {

                // The handler detaches itself on the first reply of this type that carries this
                // click's guid, and only that reply reloads the basket.
                if (rstMsg.mMessageType == CrossDllMessageType.CommondCode_EI_ALGORITHM_STANDREQ)
                {
                    // Casts any message of the reply type to NtfyImportGBasketMsg before comparing
                    // guids, so replies of that type are expected to be that class.
                    if (((NtfyImportGBasketMsg)rstMsg).guid == guid)
                    {
                        this.presenter.LoadGBasketData();
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                    }
                }
            };
            // Subscribes before sending, so a reply raised while SendMessage is still running is
            // not missed.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg nsgMsg = new NtfyImportGBasketMsg(CrossDllMessageType.CommondCode_EI_ALGORITHM_CALLSTAND, guid);
            // The request uses the CALLSTAND message type and the reply is awaited as STANDREQ. If
            // no matching reply arrives, the handler stays subscribed.
            CrossDllMessageHandler.Instance.SendMessage(nsgMsg);
        }
        /// <summary>
        /// TWAP+取消
        /// </summary>
        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region ====VWAP====
        private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void lblDown_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the handler returns only after the format window closes.
            DataFormatForm frm = new DataFormatForm(4, AppAssetType.S05);
            frm.ShowDialog();

        }

        private void genSPMFormatCSV()
        {
            // Builds the help text for the CSV load format. It has two layouts: code, quantity and
            // direction for execution positions, and code and quantity for target positions. Files
            // carry no header row.
            StringBuilder sbDemo = new StringBuilder();

            sbDemo.AppendLine("算法加载格式(执行仓位)如下：");
            sbDemo.AppendLine("股票代码,数量,方向");
            sbDemo.AppendLine();
            sbDemo.AppendLine("字典编码如下：");
            sbDemo.AppendLine("股票代码： 股票代码.SH(上海) | 股票代码.SZ(深圳)");
            sbDemo.AppendLine("股票数量：1000");
            sbDemo.AppendLine("买卖方向：买入|卖出");
            sbDemo.AppendLine("投资者代码： 非必填");
            sbDemo.AppendLine("股东代码： 非必填");
            sbDemo.AppendLine();
            sbDemo.AppendLine("算法加载格式(目标仓位)如下：");
            sbDemo.AppendLine("股票代码,数量");
            sbDemo.AppendLine();
            sbDemo.AppendLine("字典编码如下：");
            sbDemo.AppendLine("股票代码： 股票代码.SH(上海) | 股票代码.SZ(深圳)");
            sbDemo.AppendLine("股票数量：1000");
            sbDemo.AppendLine("投资者代码： 非必填");
            sbDemo.AppendLine("股东代码： 非必填");
            sbDemo.AppendLine();
            sbDemo.AppendLine("*从CSV文件中加载定时单数据时，无需列头行");
            sbDemo.AppendLine();

            // The text is shown in a modal BasketDataFrm. Its second argument is passed as given.
            BasketDataFrm frm = new BasketDataFrm(sbDemo.ToString(), 2);
            frm.ShowDialog();


        }
        #endregion


        #region ====TWAP逻辑====

        /// <summary>
        /// 改变报价方式  然后   改变相应的属性
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's SelectedIndex is used as an index into suanfaPriceType, so both must
            // list the price types in the same order.
            S05OrderPriceType type = (S05OrderPriceType)suanfaPriceType[this.cbTwapPriceType.SelectedIndex];
            // When RadioTypeShow accepts the price type, the minimum order interval is raised from
            // 3 to 10. The maximum stays 600 either way, so the spin range is 10–600 or 3–600.
            if (this.RadioTypeShow(type))
            {
                this.spinTWAPFreq.Properties.MaxValue = 600;
                this.spinTWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinTWAPFreq.Properties.MaxValue = 600;
                this.spinTWAPFreq.Properties.MinValue = 3;
            }
            // Limits are set before the data update so the update reads the interval within its
            // new range. DoRadioEditShow then receives 1, and the VWAP and TWAP+ handlers pass 2
            // and 3.
            DoChangeStandComberOrderData("TWAP", false, false);

            DoRadioEditShow(1);
        }

        private void cbVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP", false, false);
        }
        #endregion

        #region ====ICE逻辑====
        private void timeICEStart_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false, false);
        }

        private void timeICEEnd_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false, false);
        }

        private void spinICEFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false, false);
        }

        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false, false);
        }

        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void cbICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false, false);
        }

        private void spinICERadio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false, false);
        }

        /// <summary>
        /// 检查发单数量范围
        /// </summary>
        /// <returns></returns>
        private Boolean DoCheckOrderMaxAndMinVolume()
        {
            // Spin values are truncated to int. For example, 99.9 becomes 99.
            int iCEMinOrderVol = (int)this.spinICEMinVolume.Value;
            int iCEMaxOrderVol = (int)this.spinICEMaxVolume.Value;
            // The range is only checked when volume type index 1 is selected; other volume types
            // always pass. Equal values pass. A minimum of 500 with a maximum of 300 shows the
            // message and returns false.
            if (cbICEVolumeType.SelectedIndex == 1 && iCEMaxOrderVol < iCEMinOrderVol)
            {
                MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                return false;
            }
            return true;
        }
        #endregion
        private void cbICEPriceType_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false, false);
        }

        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region ====VWAP逻辑====
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Same rule as the TWAP price-type handler, applied to the VWAP interval: interval
            // minimum 10 when RadioTypeShow is true, otherwise 3, and maximum 600.
            S05OrderPriceType type = (S05OrderPriceType)suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
            if (this.RadioTypeShow(type))
            {
                this.spinVWAPFreq.Properties.MaxValue = 600;
                this.spinVWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinVWAPFreq.Properties.MaxValue = 600;
                this.spinVWAPFreq.Properties.MinValue = 3;
            }
            DoChangeStandComberOrderData("VWAP", false, false);
            DoRadioEditShow(2);
        }

        private void cbVWAPVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {

            DoChangeStandComberOrderData("VWAP", false, false);
        }
        #endregion

        /// <summary>
        /// 算法说明
        /// </summary>
        private void labelDeclar_Click(object sender, EventArgs e)
        {
            // The label's Tag picks the help text. A tag matching no case leaves the builder
            // empty, and an empty SuanfaDeclareFrm is still shown.
            string algType = ((sender as LabelControl)).Tag.ToString();
            StringBuilder blder = new StringBuilder();
            switch (algType)
            {
                case "POV":
                    blder.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
                    blder.AppendLine("触发深度：行情对手价触发。");
                    blder.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                    blder.AppendLine("下单间隔：下单的最小间隔。");
                    break;
                case "TWAP":
                    blder.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                    blder.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    blder.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                    blder.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                    blder.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                    break;
                case "TWAPPLUS":
                    blder.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                    blder.AppendLine("具有价格优势，但未必能在规定时间内完成下单");           
                    blder.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    break;
                case "VWAP":
                    blder.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    blder.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    blder.AppendLine("样本开始日期：样本开始日期。  结束日期：样本结束日期。");
                    break;
                case "VWAPPLUS":
                    blder.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    blder.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                    blder.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    blder.AppendLine("样本开始日期：样本开始日期。  结束日期：样本结束日期。");
                    break;
                case "Iceberg":
                    blder.AppendLine("Iceberg：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                    blder.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                    blder.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                    blder.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                    break;


            }

            SuanfaDeclareFrm frm = new SuanfaDeclareFrm(blder.ToString());
            // Show is modeless, unlike the format dialogs, so several explanation windows can be
            // open while the form stays usable.
            frm.Show();
        }

        private void spinICEMaxVolume_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false, false);
        }

        private void spinICEPriceTick_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false, false);
        }
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {

            // Caps the TWAP count at 1,000,000 before the data update. For example, 1,500,000 is
            // written back as 1,000,000, so the update never sees the larger value.
            if (this.spTWAPErroNum.Value > 1000000)
            {
                this.spTWAPErroNum.Value = 1000000;
            }
            DoChangeStandComberOrderData("TWAP", false, false);
        }

        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {

            // Same cap of 1,000,000 for the VWAP count.
            if (this.spVWAPErroNum.Value > 1000000)
            {
                this.spVWAPErroNum.Value = 1000000;
            }
            DoChangeStandComberOrderData("VWAP", false, false);
        }
        //POV 价格设置
        private void spTPOVRatio_EditValueChanged(object sender, EventArgs e)
        {

        }
        //twap 价格设置
        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP", false, false);
        }
        //vwap 价格设置
        private void spVWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP", false, false);
        }

        private void cmbVwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tip item is hidden for index 0 and shown for every other choice.
            lciVwapErroyTryTip.Visibility = this.cmbVwapErroTryType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            DoChangeStandComberOrderData("VWAP", false, false);
        }

        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciTwapErroyTryTip.Visibility = this.cmbTwapErroTryType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            DoChangeStandComberOrderData("TWAP", false, false);
        }

        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 switches the ratio to percent with fractional input. Any other index
            // switches it to whole ticks. The shared grid column is rebound to the matching
            // property, so the grid shows the unit of the tab changed last.
            if (this.cmbTwapRadioType.SelectedIndex == 0)
            {
                lciTwapRadioTip.Text = "%";
                spTWAPRatio.Properties.IsFloatValue = true;
                gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                spTWAPRatio.Properties.IsFloatValue = false;
                // Truncates any fraction left from percent mode so the tick value is whole. For
                // example, 2.7 becomes 2.
                this.spTWAPRatio.Value = (int)this.spTWAPRatio.Value;
                gr_Dradio.FieldName = "iPriceTickStr";
            }
            DoChangeStandComberOrderData("TWAP", false, false);

        }

        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbVwapRadioType.SelectedIndex == 0)
            {
                lciVwapRadioTip.Text = "%";
                spVWAPRatio.Properties.IsFloatValue = true;
                gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciVwapRadioTip.Text = "Tick";
                spVWAPRatio.Properties.IsFloatValue = false;
                // Same truncation for the VWAP ratio when it leaves percent mode.
                this.spVWAPRatio.Value = (int)this.spVWAPRatio.Value;
                gr_Dradio.FieldName = "iPriceTickStr";
            }
            DoChangeStandComberOrderData("VWAP", false, false);
        }



        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbIceRadioType.SelectedIndex == 0)
            {
                lciIceRadioTip.Text = "%";
                spinICEPriceTick.Properties.IsFloatValue = true;
                gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                spinICEPriceTick.Properties.IsFloatValue = false;
                // Same truncation for the Iceberg price tick when it switches to tick mode.
                this.spinICEPriceTick.Value = (int)this.spinICEPriceTick.Value;
                gr_Dradio.FieldName = "iPriceTickStr";
            }
            DoChangeStandComberOrderData("Iceberg", false, false);
        }

        #region 选择
        /// <summary>
        /// 需要重算数量
        /// </summary>
        /// <returns></returns>
        DialogResult AutoCalcVolConfimed()
        {
            // The prompt appears only when the basket grid has rows and NeedVolConfimed is set. An
            // empty grid, or the flag being off, answers No without asking.
            if (this.gridViewGBasketItem.RowCount > 0)
            {
                if (NeedVolConfimed)
                {
                    return MessageBox.Show("参数更改会导致最小和最大委托数量变化，是否立即重新计算？", "提示", MessageBoxButtons.YesNo);
                }
                return DialogResult.No;
            }
            else
            {
                return DialogResult.No;
            }
        }

        #endregion


        #region TWAP+逻辑
        private void timeTWAPAddStart_EditValueChanged(object sender, EventArgs e)
        {
            // When the editor is disabled, no prompt is shown and change stays true. When it is
            // enabled, change is true only if the user answers Yes.
            bool change = true;
            if (this.timeTWAPAddStart.Enabled == true)
            {
                if (AutoCalcVolConfimed() == DialogResult.Yes)
                {
                    change = true;
                }
                else
                {
                    change = false;
                }
            }

            // The third argument carries the recalculation decision into the TWAP+ data update.
            DoChangeStandComberOrderData("TWAP+", false, change);
        }

        private void timeTWAPAddEnd_EditValueChanged(object sender, EventArgs e)
        {
            // Same prompt rule as the start time: no question while the editor is disabled,
            // otherwise the user's answer decides.
            bool change = true;
            if (this.timeTWAPAddEnd.Enabled == true)
            {
                if (AutoCalcVolConfimed() == DialogResult.Yes)
                {
                    change = true;
                }
                else
                {
                    change = false;
                }
            }
            DoChangeStandComberOrderData("TWAP+", false, change);
        }

        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            // Same prompt rule for the TWAP+ order interval.
            bool change = true;
            if (this.spinTWAPAddFreq.Enabled == true)
            {
                if (AutoCalcVolConfimed() == DialogResult.Yes)
                {
                    change = true;
                }
                else
                {
                    change = false;
                }
            }
            DoChangeStandComberOrderData("TWAP+", false, change);
        }

        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same interval-limit rule as TWAP and VWAP, applied to the TWAP+ frequency spin
            // before the update. DoRadioEditShow then receives 3.
            S05OrderPriceType type = (S05OrderPriceType)suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];
            if (this.RadioTypeShow(type))
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 3;
            }
            DoChangeStandComberOrderData("TWAP+", false, false);

            DoRadioEditShow(3);
        }

        private void spTWAPAddRatio_EditValueChanged(object sender, EventArgs e)
        {

            DoChangeStandComberOrderData("TWAP+", false, false);
        }

        private void cbTwapAddVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP+", false, false);
        }


        private void cbeTwapAddLeftVolTradeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP+", false, false);
        }

        private void ckTwapAddAutoCalc_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void teTwapAddMinVol_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void teTwapAddMaxVol_EditValueChanged(object sender, EventArgs e)
        {

        }


        private void PlaceTWAPAddOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void PlaceTWAPAddCancleBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void DoSwichGridViewMinAndMaxVolumeFiledName()
        {
            // Only tab pages 2 and 4 change the min/max volume columns; on other pages, visibility
            // and captions stay as they were.
            if (this.sfTabPanel.SelectedPageIndex == 2)
            {
                this.gr_SingleMaxVol.Visible = true;
                this.gr_SingleMinVol.Visible = true;
                this.gr_SingleMinVol.Caption = "单笔最小数量";
                this.gr_SingleMaxVol.Caption = "单笔最大数量";
            }
            else if (this.sfTabPanel.SelectedPageIndex == 4)
            {
                // On page 4 with volume type index 0, only the minimum column stays visible,
                // captioned as the fixed per-order quantity. Other volume types show both columns
                // as per-order minimum and maximum.
                if (this.rg_VolumeType.SelectedIndex == 0)
                {
                    this.gr_SingleMaxVol.Visible = false;
                    this.gr_SingleMinVol.Visible = true;
                    this.gr_SingleMinVol.Caption = "单笔固定数量";
                }
                else
                {
                    this.gr_SingleMaxVol.Visible = true;
                    this.gr_SingleMinVol.Visible = true;
                    this.gr_SingleMinVol.Caption = "单笔最小数量";
                    this.gr_SingleMaxVol.Caption = "单笔最大数量";
                }
            }

        }

        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same percent/tick switch as the TWAP ratio, applied to the TWAP+ ratio spin and its
            // label.
            if (this.cmbTwapAddRadioType.SelectedIndex == 0)
            {
                lciTwapAddRadioTip.Text = "%";
                spTWAPAddRatio.Properties.IsFloatValue = true;
                gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
                this.spTWAPAddRatio.Value = (int)this.spTWAPAddRatio.Value;
                gr_Dradio.FieldName = "iPriceTickStr";
            }
            DoChangeStandComberOrderData("TWAP+", false, false);
        }

        private void cbeTwapAddAutoVol_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Unlike the other TWAP+ handlers, this always passes true as the third argument, with
            // no prompt.
            DoChangeStandComberOrderData("TWAP+", false, true);
        }
        #endregion

        #region ==========行选择逻辑=============

        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // FocusedRowHandle can be negative, for example when no data row has focus. In that
            // case no row is updated, but focus is still reset and the checkbox status refreshed.
            int focusRowIndex = gridViewGBasketItem.FocusedRowHandle;
            if (focusRowIndex >-1)
            {
                S05CombOrderData gBasketItemData = this.gridViewGBasketItem.GetRow(focusRowIndex) as S05CombOrderData;
                if (gBasketItemData != null)
                {
                    // Reads the state from the in-place CheckEdit that raised the event, not from
                    // the row's old value.
                    gBasketItemData.IsSecected = (sender as DevExpress.XtraEditors.CheckEdit).Checked;
                }
            }

            // Clearing focus and restoring the same handle makes the view treat it as a new focus
            // change on that row.
            this.gridViewGBasketItem.FocusedRowHandle = -1;
            this.gridViewGBasketItem.FocusedRowHandle = focusRowIndex;
            this.DoChangeCKEStatus();
        }

        /// <summary>
        /// 改变CKE状态
        /// </summary>
        private void DoChangeCKEStatus()
        {
            // Without a data source there are no rows to count, so the select-all checkboxes are
            // left unchanged.
            if (gBasketItemDataBindingSource.DataSource == null)
            {
                return;
            }
            // Both handlers are detached while Checked is set from code, so these assignments do
            // not run the user select-all or unselect-all logic. They are reattached at the end.
            this.ceSltAll.CheckedChanged -= this.CeSltAll_CheckedChanged;
            this.ceUntiSlt.CheckedChanged -= this.CeUntiSlt_CheckedChanged;
            // The data source is cast to List<S05CombOrderData>, so the basket binding must hold
            // that list type.
            S05CombOrderData[] item_arr = (gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>).ToArray();
            int total_count = 0;
            int sltedCount = 0;
            int not_seltedCount = 0;
            for (int i = 0; i < item_arr.Length; i++)
            {
                total_count += 1;
                if (item_arr[i].bSelected != true)
                {
                    not_seltedCount += 1;
                }
                else
                {
                    sltedCount += 1;
                }
            }
            // Example with 5 rows: 3 selected gives a mixed state, select-all checked in gray. 5
            // selected gives select-all checked, unselect-all cleared, gold. 0 selected gives
            // select-all cleared, gold.
            if (sltedCount > 0 && not_seltedCount > 0)
            {
                this.ceSltAll.Checked = true;
                ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
            // For an empty list, both this test and the next hold because the counts are all 0.
            // The later branch runs last, so the result is select-all cleared and gold.
            if (sltedCount == total_count)
            {
                this.ceSltAll.Checked = true;
                this.ceUntiSlt.Checked = false;
                ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            if (not_seltedCount == total_count)
            {
                this.ceSltAll.Checked = false;
                ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            this.ceSltAll.CheckedChanged += this.CeSltAll_CheckedChanged;
            this.ceUntiSlt.CheckedChanged += this.CeUntiSlt_CheckedChanged;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit Dispose, not during
            // finalization. The base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
