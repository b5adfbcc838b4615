/*
 * Event handlers for a basket-order form's algorithm parameter panels (TWAP, VWAP, TWAP+, Iceberg
 * and others). Almost every editor change ends in a call to DoChangeStandComberOrderData with an
 * algorithm key and one or two flags. Price-type changes also reset the order-frequency spinner's
 * bounds and call DoRadioEditShow with a panel number. Ratio-type combos switch their spinner
 * between a percentage and a whole Tick count, and rebind one grid column that all panels share.
 * Basket import is a request and reply over CrossDllMessageHandler, matched by a Guid, and the
 * select-all checkbox is recounted from the bound list with its own handlers detached.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Framework.CommonPart;
using Jallazo.Common.CrossDllMessage;
using Jallazo.BizAdapter.Mvp;
using System.Drawing;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource
    {
        #region TPOV
        /// <summary>
        /// Sets the direction of the first selected grid row from the combo: index 0 writes '0' and
        /// any other index writes '1'. GetSelectedRows()[0] is read without a length check, so the
        /// handler relies on a row being selected when the combo changes.
        /// </summary>
        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit comboBox = (ComboBoxEdit)sender;
            int[] index=gridViewGBasketItem.GetSelectedRows();
            S05CombOrderData row = (S05CombOrderData)gridViewGBasketItem.GetRow(index[0]);

            int iCurIndex = comboBox.SelectedIndex;

            if (iCurIndex == 0)
            {
                row.iDirection ='0';
            }
            else
            {
                row.iDirection ='1';
            }

        }
        #endregion
        #region VWAP
        /// <summary>
        /// Recomputes the VWAP rows with both flags false. In the TWAP+ handlers below, the third
        /// argument carries the result of the auto-calculate prompt.
        /// </summary>
        private void spinVWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP",false,false);
        }
        #endregion

        #region TWAP+
        private void timeTWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void timeTWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void spinTWAPPLUSFreq_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The clicked button is passed on so the shared Order method gets the sender.
        /// </summary>
        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        /// <summary>
        /// Closing the form discards any parameters not yet ordered.
        /// </summary>
        private void btn_TWAPPLUSCanle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 导入一篮子证券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_BasketSportTWAPPLUS_Click(object sender, EventArgs e)
        {
            // The new Guid ties the reply to this click. A handler from an earlier click only
            // reacts to its own Guid, so it ignores this reply.
            Guid msgID =Guid.NewGuid();
            // Declared and set to null first so the anonymous method can refer to itself when it
            // unsubscribes.
            HandleCrossDllMessage rspSltBasket = null;
            // One-shot handler. It removes itself on the first NtfyImportGBasket message whose
            // guid matches. Only a matching guid reloads the basket.
            rspSltBasket = delegate(CrossDllMessage rstMsg)
            {
                // Messages of other types are ignored and the handler stays subscribed.
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasket)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == msgID)//获取一篮子证券，自行处理
                    {
                        presenter.LoadGBasketData();

                        // Unsubscribing after the reload makes each click's handler run at most
                        // once, so handlers do not pile up on the singleton's event.
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                    }
                }
            };
            // Subscribing before SendMessage means a reply raised during the send is still caught.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            // The request is sent with the ReqImportGBasket type and the same Guid; the handler
            // above waits for the NtfyImportGBasket reply that carries it.
            NtfyImportGBasketMsg msg = new NtfyImportGBasketMsg(CrossDllMessageType.ReqImportGBasket, msgID);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// 取消单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            // Closes the form the same way as the other cancel buttons.
            this.Close();
        }
        #endregion

        #region VWAP+
        /// <summary>
        /// VWAP+ orders go through the same Order path as every other panel.
        /// </summary>
        private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }
        #endregion

        #region 从CSV中导入
        /// <summary>
        /// Opens the data-format dialog with the arguments 4 and AppAssetType.PROGRAM and blocks
        /// until it is closed.
        /// </summary>
        private void lblDown_Click(object sender, EventArgs e){
            DataFormatForm dataFormat = new DataFormatForm(4,AppAssetType.PROGRAM);
            dataFormat.ShowDialog();
        }
        /// <summary>
        /// Builds help text for two CSV layouts and shows it in a modal BasketDataFrm with the
        /// argument 2. The execution-position layout is code, quantity, direction. The
        /// target-position layout is code and quantity only. In both, the investor and shareholder
        /// codes are marked optional.
        /// </summary>
        void genSPMFormatCSV()
        {
            StringBuilder strDictionaryDesc = new StringBuilder();
            strDictionaryDesc.AppendLine("算法加载格式(执行仓位)如下：");
            strDictionaryDesc.AppendLine("股票代码,数量,方向");
            strDictionaryDesc.AppendLine();
            strDictionaryDesc.AppendLine("字典编码如下：");
            strDictionaryDesc.AppendLine("股票代码： 股票代码.SH(上海) | 股票代码.SZ(深圳)");
            strDictionaryDesc.AppendLine("股票数量：1000");
            strDictionaryDesc.AppendLine("买卖方向：买入|卖出");
            strDictionaryDesc.AppendLine("投资者代码： 非必填");
            strDictionaryDesc.AppendLine("股东代码： 非必填");
            strDictionaryDesc.AppendLine();
            strDictionaryDesc.AppendLine("算法加载格式(目标仓位)如下：");
            strDictionaryDesc.AppendLine("股票代码,数量");
            strDictionaryDesc.AppendLine();
            strDictionaryDesc.AppendLine("字典编码如下：");
            strDictionaryDesc.AppendLine("股票代码： 股票代码.SH(上海) | 股票代码.SZ(深圳)");
            strDictionaryDesc.AppendLine("股票数量：1000");
            strDictionaryDesc.AppendLine("投资者代码： 非必填");
            strDictionaryDesc.AppendLine("股东代码： 非必填");
            strDictionaryDesc.AppendLine();
            // The closing note says the CSV file has no header row.
            strDictionaryDesc.AppendLine("*从CSV文件中加载定时单数据时，无需列头行");
            strDictionaryDesc.AppendLine();
            BasketDataFrm frm = new BasketDataFrm(strDictionaryDesc.ToString(), 2);
            frm.ShowDialog();
        }
        #endregion

        #region TWAP
        /// <summary>
        /// The combo index is mapped through suanfaPriceType to an S05OrderPriceType. If
        /// RadioTypeShow returns true, the frequency range becomes 10 to 600; otherwise it becomes
        /// 3 to 600. The bounds are set before the TWAP recompute and before DoRadioEditShow(1)
        /// updates the ratio controls.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            S05OrderPriceType orderType = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
            bool isRadioType = RadioTypeShow(orderType);
            if (isRadioType)
            {
                spinTWAPFreq.Properties.MaxValue = 600;
                spinTWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPFreq.Properties.MaxValue = 600;
                spinTWAPFreq.Properties.MinValue = 3;
            }

            DoChangeStandComberOrderData("TWAP",false,false);
            /////  根据不同的定价方式显示不同的比例控件
            DoRadioEditShow(1);
        }

        /// <summary>
        /// A change of volume type only triggers the TWAP recompute; the bounds stay as they are.
        /// </summary>
        private void cbVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP",false,false);
        }

        /// <summary>
        /// The Iceberg handlers call the two-argument form of DoChangeStandComberOrderData.
        /// </summary>
        private void timeICEStart_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void timeICEEnd_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void spinICEFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        /// <summary>
        /// The Iceberg order button uses the same Order entry point.
        /// </summary>
        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }
        #endregion

        #region 冰山
        private void cbICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg",false);
        }

        /// <summary>
        /// Any change to the per-order ratio recomputes the Iceberg rows.
        /// </summary>
        private void spinICERadio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        /// <summary>
        /// 校验申报数量的合理性
        /// </summary>
        /// <returns></returns>
        private bool DoCheckOrderMaxAndMinVolume()
        {
            // Both spinner values are cast to int, so any fractional part is dropped before they
            // are compared.
            int iMinVol = (int)spinICEMinVolume.Value;
            int iMaxVol = (int)spinICEMaxVolume.Value;
            // Only custom-volume mode (index 1) is checked; every other mode passes. Example: min
            // 500 and max 300 shows the message and returns false. Min 500 and max 500 passes,
            // because only a strictly smaller maximum fails.
            if (cbICEVolumeType.SelectedIndex == 1)//最大量大于最小量
            {
                if (iMaxVol < iMinVol)
                {
                    MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region dawman
        /// <summary>
        /// Runs the same Iceberg recompute as this combo's SelectedIndexChanged handler, here on
        /// EditValueChanged.
        /// </summary>
        private void cbICEPriceType_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region VWAP
        /// <summary>
        /// Mirrors the TWAP price-type handler for VWAP: bounds 10 to 600 or 3 to 600 depending on
        /// RadioTypeShow, then the recompute, then DoRadioEditShow(2).
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            S05OrderPriceType orderType = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            bool isRadioType = RadioTypeShow(orderType);
            if (isRadioType)
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 3;
            }

            DoChangeStandComberOrderData("VWAP",false,false);
            /////  根据不同的定价方式显示不同的比例控件
            DoRadioEditShow(2);
        }

        private void cbVWAPVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP",false,false);
        }
        #endregion

        #region 公共
        /// <summary>
        /// The label's Tag picks the help text. A Tag that matches no case leaves the text empty,
        /// and an empty help window still opens. Show is modeless, so each click opens another
        /// window.
        /// </summary>
        private void labelDeclar_Click(object sender, EventArgs e)
        {
            string type = (sender as LabelControl).Tag.ToString();
            StringBuilder strContent = new StringBuilder();
            switch (type)
            {
                case "POV":
                    strContent.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
                    strContent.AppendLine("触发深度：行情对手价触发。");
                    strContent.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                    strContent.AppendLine("下单间隔：下单的最小间隔。");
                    break;
                case "TWAP":
                    strContent.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                    strContent.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    strContent.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                    strContent.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                    strContent.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                    break;
                case "TWAPPLUS":
                    strContent.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                    strContent.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
                    strContent.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    break;
                case "VWAP":
                    strContent.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    strContent.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    strContent.AppendLine("样本开始日期：样本开始日期。  结束日期：样本结束日期。");
                    break;
                case "VWAPPLUS":
                    strContent.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    strContent.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                    strContent.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    strContent.AppendLine("样本开始日期：样本开始日期。  结束日期：样本结束日期。");
                    break;
                case "Iceberg":
                    strContent.AppendLine("Iceberg：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                    strContent.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                    strContent.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                    strContent.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                    break;
            }
            SuanfaDeclareFrm frmSuanfaDeclare = new SuanfaDeclareFrm(strContent.ToString());
            frmSuanfaDeclare.Show();
        }

        /// <summary>
        /// Changing the Iceberg maximum volume recomputes the rows; the max ≥ min check happens
        /// separately in DoCheckOrderMaxAndMinVolume.
        /// </summary>
        private void spinICEMaxVolume_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void spinICEPriceTick_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        /// <summary>
        /// Values above 1,000,000 are clamped before the recompute. Example: entering 1,500,000
        /// leaves the spinner at 1,000,000. Values at or below the cap pass unchanged.
        /// </summary>
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spTWAPErroNum.Value > 1000000)
            {
                spTWAPErroNum.Value = 1000000;
            }
            DoChangeStandComberOrderData("TWAP", false);
        }

        /// <summary>
        /// Same 1,000,000 cap as the TWAP handler, followed by the VWAP recompute.
        /// </summary>
        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum.Value > 1000000)
            {
                spVWAPErroNum.Value = 1000000;
            }
            DoChangeStandComberOrderData("VWAP", false);
        }

        private void spTPOVRatio_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any ratio change recomputes the TWAP rows.
        /// </summary>
        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP", false);
        }

        private void spVWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP", false);
        }


        /// <summary>
        /// The retry tip is hidden for index 0 and shown for every other retry type.
        /// </summary>
        private void cmbVwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciVwapErroyTryTip.Visibility = cmbVwapErroTryType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            DoChangeStandComberOrderData("VWAP", false);
        }

        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciTwapErroyTryTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            DoChangeStandComberOrderData("TWAP", false);
        }

        /// <summary>
        /// Index 0 makes the ratio a float shown as "%". Any other index makes it a whole Tick
        /// count. gr_Dradio is one grid column shared by the TWAP, VWAP, TWAP+ and Iceberg ratio
        /// combos, so whichever combo changed last decides whether the column shows dFloatRatioStr
        /// or iPriceTickStr.
        /// </summary>
        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapRadioType.SelectedIndex == 0)
            {
                lciTwapRadioTip.Text = "%";

                spTWAPRatio.Properties.IsFloatValue = true;
                gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";

                spTWAPRatio.Properties.IsFloatValue = false;
                // Truncates any fractional value once the spinner is integer-only. Example: 2.7
                // becomes 2, because the cast drops the fraction.
                spTWAPRatio.Value = (int)spTWAPRatio.Value;

                gr_Dradio.FieldName = "iPriceTickStr";
            }
            DoChangeStandComberOrderData("TWAP", false);
        }

        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same percentage/Tick split as TWAP.
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                lciVwapRadioTip.Text = "%";

                spVWAPRatio.Properties.IsFloatValue = true;
                // This assignment also changes the column seen by the TWAP, TWAP+ and Iceberg
                // panels.
                gr_Dradio.FieldName = "dFloatRatioStr";

            }
            else
            {
                lciVwapRadioTip.Text = "Tick";

                spVWAPRatio.Properties.IsFloatValue = false;
                spVWAPRatio.Value = (int)spVWAPRatio.Value;

                gr_Dradio.FieldName = "iPriceTickStr";

            }
            DoChangeStandComberOrderData("VWAP", false);
        }

        /// <summary>
        /// For Iceberg the spinner switched between float and Tick is spinICEPriceTick, not a ratio
        /// spinner. The same truncation applies, for example 3.4 becomes 3.
        /// </summary>
        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                lciIceRadioTip.Text = "%";

                spinICEPriceTick.Properties.IsFloatValue = true;
                gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciIceRadioTip.Text = "Tick";

                spinICEPriceTick.Properties.IsFloatValue = false;
                spinICEPriceTick.Value = (int)spinICEPriceTick.Value;

                gr_Dradio.FieldName = "iPriceTickStr";
            }
            DoChangeStandComberOrderData("Iceberg", false);
        }
        #endregion

        #region 全选

        /// <summary>
        /// Recounts the bound rows and sets the select-all checkbox. Both checkbox handlers are
        /// detached first, so setting Checked here does not run them and cause a loop; they are
        /// reattached at the end. The data source is read as a List of S05CombOrderData and copied
        /// to an array.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            if (gBasketItemDataBindingSource.DataSource == null)
            {
                return;
            }

            ceSltAll.CheckedChanged -= new EventHandler(CeSltAll_CheckedChanged);
            ceUntiSlt.CheckedChanged -= new EventHandler(CeUntiSlt_CheckedChanged);
            S05CombOrderData[] currData = (gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>).ToArray();
            int totNum = 0, count1 = 0, count2 = 0;
            for (int i = 0; i < currData.Length; i++)
            {
                totNum++;
                if (currData[i].bSelected == true)
                {
                    count1++;
                }
                else
                {
                    count2++;
                }
            }
            // Mixed selection: the box is checked but drawn gray. Example: 3 rows with 1 selected
            // gives count1 = 1 and count2 = 2, so only this branch runs.
            if (count1 > 0 && count2 > 0)
            {
                ceSltAll.Checked = true;
                ceSltAll.Properties.Appearance.ForeColor = Color.Gray;
            }
            // The three branches are separate ifs, not else-ifs. With an empty list, totNum,
            // count1 and count2 are all 0, so both this branch and the next run, and the last one
            // leaves the box unchecked and gold.
            if (count1 == totNum)
            {
                ceSltAll.Checked = true;
                // The unselect checkbox is only cleared here, when every row is selected; other
                // cases leave it as it was.
                ceUntiSlt.Checked = false;
                ceSltAll.Properties.Appearance.ForeColor = Color.Gold;
            }
            if (count2 == totNum)
            {
                ceSltAll.Checked = false;
                ceSltAll.Properties.Appearance.ForeColor = Color.Gold;
            }

            ceSltAll.CheckedChanged += new EventHandler(CeSltAll_CheckedChanged);
            ceUntiSlt.CheckedChanged += new EventHandler(CeUntiSlt_CheckedChanged);
        }

        #endregion

        /// <summary>
        /// Writes the checkbox state to IsSecected of the focused row, then recounts the select-all
        /// state. With no focused row (handle -1) nothing is written, but the focus reset and the
        /// recount still run.
        /// </summary>
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            int rowHandle = gridViewGBasketItem.FocusedRowHandle;
            if (rowHandle > -1)
            {
                S05CombOrderData row = gridViewGBasketItem.GetRow(rowHandle) as S05CombOrderData;
                if (row != null)
                {
                    row.IsSecected = (sender as CheckEdit).Checked;
                }
            }

            // Focus is set to -1 and then back to the same handle, so the grid leaves the row and
            // re-enters it before the recount.
            gridViewGBasketItem.FocusedRowHandle = -1;
            gridViewGBasketItem.FocusedRowHandle = rowHandle;
            DoChangeCKEStatus();
        }

        /// <summary>
        /// 弹出确定对话框
        /// </summary>
        /// <returns></returns>
        private DialogResult AutoCalcVolConfimed()
        {
            // Returns No without showing a box when the grid is empty or NeedVolConfimed is false;
            // otherwise returns the user's Yes or No.
            if (gridViewGBasketItem.RowCount <= 0 || NeedVolConfimed == false)
            {
                return DialogResult.No;
            }

            return MessageBox.Show("参数更改会导致最小和最大委托数量变化，是否立即重新计算？",
                                        "提示",
                                        MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// 选择时间后，重构数据(开始时间为重点)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeTWAPAddStart_EditValueChanged(object sender, EventArgs e)
        {
            // The flag starts true, so a change while the editor is disabled recomputes with
            // auto-volume on and no prompt. When the editor is enabled the flag follows the
            // prompt. An empty grid counts as No, which gives false.
            bool bAutocalVol = true;
            if (timeTWAPAddStart.Enabled)
            {
                if (DialogResult.Yes == AutoCalcVolConfimed())
                {
                    bAutocalVol = true;
                }
                else
                {
                    bAutocalVol = false;
                }
            }
            DoChangeStandComberOrderData("TWAP+", false, bAutocalVol);
        }

        /// <summary>
        /// 选择时间后，重构数据(结束时间为主)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeTWAPAddEnd_EditValueChanged(object sender, EventArgs e)
        {
            // Same prompt rule as the start time, applied to the end-time editor.
            bool bAutocalVol = true;
            if (timeTWAPAddEnd.Enabled)
            {
                if (DialogResult.Yes == AutoCalcVolConfimed())
                {
                    bAutocalVol = true;
                }
                else
                {
                    bAutocalVol = false;
                }
            }
            DoChangeStandComberOrderData("TWAP+", false, bAutocalVol);
        }

        /// <summary>
        /// 选择时间后，重构数据（计划单间隔为主）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            // Same prompt rule for the interval spinner; only a Yes, or a change while the spinner
            // is disabled, passes true.
            bool bAutocalVol = true;

            if (spinTWAPAddFreq.Enabled)
            {
                if (DialogResult.Yes == AutoCalcVolConfimed())
                {
                    bAutocalVol = true;
                }
                else
                {
   
                    bAutocalVol = false;
                }
            }

            DoChangeStandComberOrderData("TWAP+", false, bAutocalVol);
        }

        /// <summary>
        /// 定价方式改变后，重算数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // TWAP+ version of the price-type rule: bounds 10 to 600 or 3 to 600, the recompute
            // with auto-volume off, then DoRadioEditShow(3).
            S05OrderPriceType orderType = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            bool isRadioType = RadioTypeShow(orderType);
            if (isRadioType)
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 3;
            }

            DoChangeStandComberOrderData("TWAP+", false, false);
            /////  根据不同的定价方式显示不同的比例控件
            DoRadioEditShow(3);
        }

        /// <summary>
        /// 比例改变后，重算数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spTWAPAddRatio_EditValueChanged(object sender, EventArgs e)
        {
            // Ratio changes never ask about recalculating volumes; the third argument is always
            // false.
            DoChangeStandComberOrderData("TWAP+", false, false);
        }

        /// <summary>
        /// 数量类型改变后，重算数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cbTwapAddVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP+",false,false);
        }

       

        private void cbeTwapAddLeftVolTradeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of leftover-volume trade type also recomputes with the third argument
            // false.
            DoChangeStandComberOrderData("TWAP+", false, false);
        }

        private void ckTwapAddAutoCalc_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 策略最小成交数量变化后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void teTwapAddMinVol_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 策略最大成交数量变化后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void teTwapAddMaxVol_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 发送定时单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlaceTWAPAddOrderBtn_Click(object sender, EventArgs e)
        {
            // The TWAP+ send button goes through the shared Order method like the other panels.
            Order(sender);
        }

        /// <summary>
        /// 取消定时单发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlaceTWAPAddCancleBtn_Click(object sender, EventArgs e)
        {
            // Cancelling closes the whole form, not only the TWAP+ panel.
            this.Close();
        }

        #region 辅助方法

        /// <summary>
        /// Sets the grid's per-order volume columns from the selected tab page. Page 2 shows both
        /// columns with min and max captions. Page 4 depends on rg_VolumeType. Any other page
        /// leaves the columns as they were.
        /// </summary>
        private void DoSwichGridViewMinAndMaxVolumeFiledName()
        {
            //当前为VWAP
            if (sfTabPanel.SelectedPageIndex == 2)
            {
                gr_SingleMinVol.Visible = true;
                gr_SingleMaxVol.Visible = true;
                gr_SingleMinVol.Caption = "单笔最小数量";
                gr_SingleMaxVol.Caption = "单笔最大数量";
            }
            else if (sfTabPanel.SelectedPageIndex == 4)
            {
                // Index 0 hides the max column and relabels the min column as a fixed per-order
                // quantity; any other index shows both with min and max captions.
                if(rg_VolumeType.SelectedIndex==0)
                {
                    gr_SingleMaxVol.Visible = false;
                    gr_SingleMinVol.Visible = true;
                    gr_SingleMinVol.Caption = "单笔固定数量";
                }
                else
                {
                    gr_SingleMaxVol.Visible = true;
                    gr_SingleMinVol.Visible = true;
                    gr_SingleMinVol.Caption = "单笔最小数量";
                    gr_SingleMaxVol.Caption = "单笔最大数量";
                }
            }
            
        }
        #endregion

        /// <summary>
        /// 单笔自动计算改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same percentage or Tick switch for TWAP+. The truncation and the shared gr_Dradio
            // rebinding apply, and the recompute passes false as the third argument.
            if (cmbTwapAddRadioType.SelectedIndex == 0)
            {
                lciTwapAddRadioTip.Text = "%";

                spTWAPAddRatio.Properties.IsFloatValue = true;
                gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciTwapAddRadioTip.Text = "Tick";

                spTWAPAddRatio.Properties.IsFloatValue = false;
                spTWAPAddRatio.Value = (int)spTWAPAddRatio.Value;

                gr_Dradio.FieldName = "iPriceTickStr";
            }

            DoChangeStandComberOrderData("TWAP+", false, false);
        }

        /// <summary>
        /// Choosing an auto-volume option always recomputes with the third argument true, without
        /// the confirmation prompt.
        /// </summary>
        private void cbeTwapAddAutoVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP+", false, true);
        }

        /// <summary>
        /// When disposing is true, the designer's components container is disposed first; the base
        /// form's cleanup then runs in both cases.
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
