/*
 * Handles user interaction on the combined-order grid and the order grid of the main view. Two
 * checkboxes select all, clear all or invert the IsSecected flag on every entry in mCombOrderSrc.
 * After each change they rebind the binding source to a fresh list of those values so the grid
 * redraws. A tooltip handler maps the hovered grid row back to its bound S05CombOrderData and
 * builds a parameter summary whose fields depend on the algorithm name. Scroll and focus events
 * record the top and focused row positions of both grids in fields, two labels open help and
 * wizard forms, and Dispose releases the designer components.
 */
using System;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework.CommonPart;
using Jallazo.S05TPOV.custom_make;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView : XtraUserControl, IS05View<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Checking sets every entry selected and unchecking clears every entry. Either way ck_NALL
        /// is reset, which re-enters ck_NALL_CheckedChanged, but that handler does nothing because
        /// it only acts when checked.
        /// </summary>
        private void ck_ALL_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ck_ALL.Checked)
            {
                ck_NALL.Checked = false;
                List<S05CombOrderData> list = mCombOrderSrc.Values.ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    S05CombOrderData tmp = list[i];
                    tmp.IsSecected = true;
                }
                // A new list is assigned and ResetBindings(false) is called so the grid rereads
                // the changed flags; false signals that item values changed, not the list schema.
                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList(); ;
                s05CombOrderDataBindingSource.ResetBindings(false);

            }
            else
            {
                ck_NALL.Checked = false;
                List<S05CombOrderData> list = mCombOrderSrc.Values.ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    S05CombOrderData tmp = list[i];
                    tmp.IsSecected = false;
                }
                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList();
                s05CombOrderDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Inverts each entry's flag, so selected rows become unselected and the reverse;
        /// unchecking this box does nothing.
        /// </summary>
        private void ck_NALL_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ck_NALL.Checked)
            {
                if (ck_ALL.Checked)
                {
                    // The ck_ALL handler is detached while ck_ALL is unchecked. Otherwise its else
                    // branch would clear every flag before the inversion below, and every row
                    // would end up selected.
                    ck_ALL.CheckedChanged -= ck_ALL_CheckedChanged;
                    ck_ALL.Checked = false;
                    ck_ALL.CheckedChanged += ck_ALL_CheckedChanged;

                }
                List<S05CombOrderData> list = mCombOrderSrc.Values.ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    S05CombOrderData tmp = list[i];
                    tmp.IsSecected = !tmp.IsSecected;
                }
                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList(); ;
                s05CombOrderDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Builds the tooltip for the hovered combined-order row. A negative row handle (a group
        /// row or an empty area) or a missing column hides the hint.
        /// </summary>
        private void s05ComberToolTip_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;
            hi = gridViewCombOrder.CalcHitInfo(e.ControlMousePosition);
            if (hi.RowHandle < 0 || hi.Column == null)
            {
                this.s05ComberToolTip.HideHint();
                return;
            }
            // The visible row handle is converted to the data-source index so that sorting or
            // filtering in the grid still picks the right bound item. A negative result returns
            // without setting a tooltip.
            int ind = gridViewCombOrder.GetDataSourceRowIndex(hi.RowHandle);
            if (ind < 0)
            {
                return;
            }

            // Any exception while reading or formatting is swallowed, and no tooltip is set.
            try
            {
                S05CombOrderData cobr = s05CombOrderDataBindingSource[ind] as S05CombOrderData;
                if (cobr != null)
                {
                    #region 界面显示信息
                    // Price float is shown as a percent offset from 1, rounded to three decimals:
                    // a dFloatRatio of 1.015 gives 1.5% and 0.98 gives -2%. A ratio of 0 shows NA,
                    // and a non-zero iPriceTick overrides both, e.g. 3 gives [3]Tick.
                    string ske = (Math.Round((cobr.dFloatRatio - 1) * 100, 3)).ToString() + "%";
                    if (cobr.dFloatRatio == 0)
                    {
                        ske = "NA";

                    }
                    if (cobr.iPriceTick != 0)
                    {
                        ske = string.Format("[{0}]Tick", cobr.iPriceTick);
                    }
                    string des = "";
                    // An iErrorNumber of -1 is shown as unlimited; any other value is shown as a
                    // count, e.g. 5 gives 5次.
                    string sse = cobr.iErrorNumber == -1 ? "不限制" : cobr.iErrorNumber.ToString() + "次";
                    string sReErrorInfo = "限制错误次数:" + sse;
                    // Each algorithm name lists its own parameters. An unmatched name leaves des
                    // empty, so the tooltip still appears with only its title.
                    switch (cobr.SuanFaMing)
                    {
                        case "POV":
                            des = string.Format("策略编号:{0},算法:{1},参数:触发深度{2},执行比例(%):{3},下单间隔{4}", cobr.szCombOrderID, cobr.SuanFaMing, cobr.Idepth, cobr.DRatio, cobr.iInterTime);
                            break;
                        case "TWAP":
                            des = string.Format("策略编号:{0},算法:{1},参数:开始时间{2},结束时间:{3},下单间隔:{4},价格类型:{5},暂停后运行:{6},价格浮动:{7},{8}", cobr.szCombOrderID, cobr.SuanFaMing, cobr.szStartTime, cobr.szEndTime, cobr.iInterTime, cobr.PriceTypeStr, cobr.PriorityStr, ske,sReErrorInfo);
                            break;
                        case "VWAP":
                            des = string.Format("策略编号:{0},算法:{1},参数:样本开始日期{2},样本结束日期:{3},开始时间{4},结束时间:{5},下单间隔{6},价格类型:{7},暂停后运行:{8},价格浮动:{9},{10}", cobr.szCombOrderID, cobr.SuanFaMing, cobr.szStartDate, cobr.szEndDate, cobr.szStartTime, cobr.szEndTime, cobr.iInterTime, cobr.PriceTypeStr, cobr.PriorityStr, ske,sReErrorInfo);
                            break;
                        case "TWAPPLUS":
                            // TWAPPLUS shows the raw dFloatRatio, not the formatted ske text.
                            des = string.Format("策略编号:{0},算法:{1},参数:开始时间{2},结束时间:{3},下单间隔{4},浮动比例:{5}", cobr.szCombOrderID, cobr.SuanFaMing, cobr.szStartTime, cobr.szEndTime, cobr.iInterTime, cobr.dFloatRatio);
                            break;
                        case "VWAPPLUS":
                            des = string.Format("策略编号:{0},算法:{1},参数:开始日期{2},结束日期:{3},开始时间{4},结束时间:{5},下单间隔{6}", cobr.szCombOrderID, cobr.SuanFaMing, cobr.szStartDate, cobr.szEndDate, cobr.szStartTime, cobr.szEndTime, cobr.iInterTime);
                            break;
                        case "Iceberg":
                            string sReAotuType = "自动撤单类型:";
                            if (cobr.iInterTime == 0)    //"iInterTime" 填0表示行情驱动，"iInterTime"大于0表示时间驱动
                            {
                                sReAotuType += "行情驱动";
                            }
                            else
                            {
                                sReAotuType += string.Format("时间驱动,撤单时间为:{0}", cobr.iInterTime);
                            }
                            string sReNumType = "委托数量类型:";
                            if (cobr.iMaxVolume == cobr.iMinVolume)  //"iMaxVolume"等于"iMinVolume"表示固定数量,否则为自定义数量
                            {
                                sReNumType += string.Format("固定数量，委托数量为{0}", cobr.iMinVolume);
                            }
                            else
                            {
                                sReNumType += string.Format("自定义数量，最小委托数量为{0},最大委托数量为{1}", cobr.iMinVolume, cobr.iMaxVolume);
                            }
                            // The Iceberg text is concatenated rather than formatted. It includes
                            // the send type and quantity type but not the error limit.
                            des = "策略编号:" + cobr.szCombOrderID + ",算法:" + cobr.SuanFaMing +
                                ",参数:开始时间" + cobr.szStartTime + ",结束时间:" + cobr.szEndTime +
                                "," + sReAotuType + ",价格类型:" + cobr.PriceTypeStr + ",发单类型:" + cobr.SendTypeStr +
                                "," + sReNumType + ",价格浮动:" + ske;

                            break;
                        case "TWAP+":
                            des = string.Format("策略编号:{0},算法:{1},参数:开始时间{2},结束时间:{3},下单间隔:{4},价格类型:{5},暂停后运行:{6},价格浮动:{7},单笔最小数量{8},单笔最大委托数量{9},尾单处理:{10}", cobr.szCombOrderID, cobr.SuanFaMing, cobr.szStartTime, cobr.szEndTime, cobr.iInterTime, cobr.PriceTypeStr, cobr.PriorityStr, ske, cobr.iMinVolume, cobr.iMaxVolume,cobr.sFinalOrder);
                            break;
                        default:
                            break;

                    }

                    #endregion 界面显示信息


                    // The tooltip has an empty object key, des as its text and a fixed title.
                    e.Info = new DevExpress.Utils.ToolTipControlInfo("", des, "策略信息");
                }
            }
            catch
            {
                return;
            }
        }

        private void gridViewCombOrder_TopRowChanged(object sender, System.EventArgs e)
        {
            // Records the first visible row of the combined-order grid whenever it scrolls.
            topRowHandleIndex = gridViewCombOrder.TopRowIndex;
        }

        private void gridViewCombOrder_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Only non-negative handles are kept, so focusing a group row or losing focus leaves
            // the last data-row index in place.
            if (e.FocusedRowHandle >= 0) { livingOrderFocusRowIndex = e.FocusedRowHandle; }
        }

        private void gridViewS5Order_TopRowChanged(object sender, System.EventArgs e)
        {
            // Records the first visible row of the order grid whenever it scrolls.
            toraTopRowHandleIndex = gridViewS5Order.TopRowIndex;
        }

        private void gridViewS5Order_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Unlike the combined-order grid, any handle is stored here, including negative ones.
            toraOrderFocusRowIndex = e.FocusedRowHandle;
        }

        private void lblHelp_Click(object sender, System.EventArgs e)
        {
            // Opens the algorithm help window modelessly, so the view stays usable while it is
            // open.
            APPHelpForm helpForm = new APPHelpForm(Common.APPHelpType.TPOVAlgorithmOutline);
            helpForm.Show();
        }

        private void labelControl1_Click(object sender, System.EventArgs e)
        {
            CustomMakeWzdFrm cusForm = new CustomMakeWzdFrm();
            // Opens the custom-make wizard modally; this call blocks until the dialog closes.
            cusForm.ShowDialog();
        }

        /// <summary>
        /// Releases designer-created components only when disposing explicitly, then lets the base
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
