/*
 * Builds and wires the basket order-entry form for several algorithm tabs. InitGui styles the
 * controls, binds an empty S05CombOrderData list to the basket grid and hooks up the event
 * handlers. The grid's volume editor feeds three handlers that share EditValueChangingVol and
 * EditValueChangedVol. The Changing and Changed handlers record parsed volumes, and the
 * mouse-leave handler acts only when the two differ. It then writes the volume to the first
 * selected row, recomputes that row's direction, and on some tabs also recomputes min/max volume
 * and the interval. The select-all and invert checkboxes, the position-type radio group and the
 * tab panel each rewrite the bound rows and then refresh the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Runs the form-wide helper first, then the per-column and per-control settings. The
        /// handlers wired here cast gBasketItemDataBindingSource.DataSource to
        /// List&lt;S05CombOrderData&gt;, so whatever later replaces the data source must stay that
        /// list type.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);

            // Centers both the header text and the cell text of every column in the basket grid
            // before the grid-level helper runs.
            foreach (GridColumn item in gridViewGBasketItem.Columns)
            {
                item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewGBasketItem);
            // The CustomRowCellEdit handler colors the direction column by each row's iDirection
            // value.
            gridViewGBasketItem.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.GridViewGBasketItem_CustomRowCellEdit);

            // The 100 is only the list's starting capacity: the grid starts with no rows, and the
            // list grows past 100 as needed.
            gBasketItemDataBindingSource.DataSource = new System.Collections.Generic.List<S05CombOrderData>(100); //手动交易

            #region 解决输入超出已经选中数100000 但是还是大于总的手数的代码

            // Mouse leave, not focus loss, is the point at which an edited volume is applied to
            // the row. It relies on the two fields set by the Changing and Changed handlers below.
            this.repositoryItemTextEdit2.MouseLeave += new EventHandler(RepositoryItemTextEdit2_Leave);
            this.repositoryItemTextEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(RepositoryItemTextEdit2_EditValueChanging);
            this.repositoryItemTextEdit2.EditValueChanged += new EventHandler(RepositoryItemTextEdit2_EditValueChanged);

            // 设置背景颜色等part

            this.cmb_allBasket.BackColor = AppConstantString.AppGridBackColor; // 一键选择
            this.rg_Direction.BackColor = AppConstantString.AppGridBackColor; // 方向
            this.rgPositionType.BackColor = AppConstantString.AppGridBackColor; // 仓位

            // 选择篮子全选id初始化
            ceSltAll.CheckedChanged += new EventHandler(CeSltAll_CheckedChanged);
            // The select-all and invert checkboxes change each other's state, so their handlers
            // guard against re-entering one another.
            ceUntiSlt.CheckedChanged += new EventHandler(CeUntiSlt_CheckedChanged);

            // 初始化投资者combox
            cmbInvestors.BackColor = AppConstantString.AppGridBackColor;

            // 仓位切换
            this.rgPositionType.SelectedIndexChanged += new EventHandler(RgPositionType_SelectedIndexChanged);

            // TPOV EDIT 初始化
            cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;  // 参考深度
            spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor; // TPOV 占比
            spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;  // 频次

            // TWAP Normal EDIT 初始化
            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;      // 频次

            // ICE Edit 初始化
            spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor; // 最大
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor; // 最小
            spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor; // 价格档位

            // TWAP ADD EDIT 初始化
            spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;

            // VWAP EDIT 初始化
            spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;

            // 报单方式公用
            rg_InterTimeType.BackColor = AppConstantString.AppGridBackColor;
            rg_VolumeType.BackColor = AppConstantString.AppGridBackColor;

            // TWAP 错价处理
            cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;

            // VWAP 错价处理
            cmbVwapErroTryType.BackColor = AppConstantString.AppGridBackColor;


            //——————————————————————————————————————————————TPOV PANEL 相关——————————————————————————————————————

            //PlaceTPOVOrderBtn 样式
            this.PlaceTPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTPOVOrderBtn.ForeColor = System.Drawing.Color.White;




            //——————————————————————————————————————————————TWAP PANNEL 相关——————————————————————————————————————

            this.PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPOrderBtn.ForeColor = System.Drawing.Color.White;

            //Button  PlaceTWAPCancleBtn 样式
            this.PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTWAPCancleBtn.ForeColor = System.Drawing.Color.White;

            timeTWAPStart.BackColor = AppConstantString.AppGridBackColor; // TWAP开始时间
            timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor; // TWAP开始时间
            timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;   // TWAP结束时间
            timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;   // TWAP结束时间
            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;      // 频次
            spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;      // 频次
            spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;      // VWAP占比
            spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;      // TWAP waiting tt时间
            spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;       // lTimeWaitingNTT
            spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;       // 行情变化百分比报警,500+, 退出比例于此相同
            cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;       // TWAP第二策略选择框
            // The drop-down list of a combo box has its own appearance, so its background is set
            // separately from the edit box.
            cmbTwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;  // TWAP错价处理间隔
            cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;       // TWAP第二策略选择框
            cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;  // TWAP错价处理间隔
            cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;       // VWAP第二策略选择框
            cmbVwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;  // VWAP错价处理间隔
            cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;       // TWAP第二策略选择框
            cmbIceRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;  // TWAP错价处理间隔
            PlaceTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOrderBtn.ForeColor = System.Drawing.Color.White;






            //——————————————————————————————————————————————TWAP增强版 相关——————————————————————————————————————

            // 自动手数
            cbeTwapAddAutoVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddAutoVol.BackColor = AppConstantString.AppGridBackColor;

            //Button  PlaceTWAPAddOrderBtn 样式
            PlaceTWAPAddOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddOrderBtn.ForeColor = System.Drawing.Color.White;

            //Button  PlaceTWAPCancleBtn 样式
            this.PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTWAPCancleBtn.ForeColor = System.Drawing.Color.White;

            btn_TwapAddBasketSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor; // 篮子管理
            btn_TwapAddBasketSport.ForeColor = System.Drawing.Color.White;

            PlaceTWAPAddCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddCancleBtn.ForeColor = System.Drawing.Color.White;

            //--------------------------------资金报警的相关取消----------------------------------------------
            //Button  btn_TPOVCanle 样式
            btn_TPOVCanle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TPOVCanle.ForeColor = System.Drawing.Color.White;



            //——————————————————————————————————————————————资金报警相关——————————————————————————————————————

            //Button  btn_TWAPCanle 样式
            this.btn_TWAPCanle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_TWAPCanle.ForeColor = System.Drawing.Color.White;


            //——————————————————————————————————————————————VWAP PANEL 相关——————————————————————————————————————

            timeVWAPStart.BackColor = AppConstantString.AppGridBackColor; // VWAP开始时间
            timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;   // VWAP结束时间
            dateVWAPStart.BackColor = AppConstantString.AppGridBackColor; // VWAP开始日期
            dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;   // VWAP结束日期
            spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;  // VWAP频次

            //VWAP PlaceVWAPOrderBtn 样式
            this.PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceVWAPOrderBtn.ForeColor = System.Drawing.Color.White;

            // VWAP篮子管理
            this.btn_ManageSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_ManageSport.ForeColor = System.Drawing.Color.White;



            //——————————————————————————————————————————————TWAP增强版 相关——————————————————————————————————————

            // 篮子管理
            this.btn_BasketSport2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_BasketSport2.ForeColor = System.Drawing.Color.White;

            this.btn_Import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_Import.ForeColor = System.Drawing.Color.White;

            // 篮子管理
            btn_BasketSportVWAP.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_BasketSportVWAP.ForeColor = System.Drawing.Color.White;

            //——————————————————————————————————————————————ICE PANEL 相关——————————————————————————————————————

            cbTwapPriceType.BackColor = AppConstantString.AppGridBackColor; // 价格类型
            cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor; // 价格类型
            cbVolumeType.BackColor = AppConstantString.AppGridBackColor; // 手数类型
            cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor; // 手数类型
            cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor; // 剩余成交处理

            timeICEStart.BackColor = AppConstantString.AppGridBackColor; // ICE开始日期
            timeICEEnd.BackColor = AppConstantString.AppGridBackColor;   // ICE结束日期
            spinICEFreq.BackColor = AppConstantString.AppGridBackColor;  // ICE频次
            cbICEPriceType.BackColor = AppConstantString.AppGridBackColor; // ICE价格类型
            cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor; // ICE手数类型
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor; // 最小下单量

            //ICE PlaceVWAPOrderBtn 样式
            this.paceICEOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.paceICEOrderBtn.ForeColor = System.Drawing.Color.White;
            this.paceICECancleOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.paceICECancleOrder.ForeColor = System.Drawing.Color.White;

            // ICE 篮子管理
            this.paceICESportMange.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.paceICESportMange.ForeColor = System.Drawing.Color.White;


            cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor; // VWAP ICE价格类型
            cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor; // VWAP ICE手数类型

            //——————————————————————————————————————————————TWAP 相关——————————————————————————————————————

            cbeTwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Each interval-type combo has its own SelectedIndexChanged handler, so the TWAP,
            // enhanced TWAP and VWAP settings change independently.
            cbeTwapInterTime.SelectedIndexChanged += new EventHandler(CbeTwapInterTime_SelectedIndexChanged);

            cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.SelectedIndexChanged += new EventHandler(CbeTwapAddInterTime_SelectedIndexChanged);

            cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.SelectedIndexChanged += new EventHandler(CbeVwapInterTime_SelectedIndexChanged);

            //TWAP
            cbVolumeType.SelectedIndex = 0;

            //VWAP
            cbVWAPVolumeType.SelectedIndex = 0;

            // ICE
            cbICEPriceType.SelectedIndex = 1;
            cbICEVolumeType.SelectedIndex = 0;

            // 选择框模式修改
            checkEdit1.CheckedChanged += CheckEdit1_CheckedChanged;
            // All of these checkboxes share one handler, so any of them checked or unchecked runs
            // the same mode update.
            checkEdit2.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit3.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit4.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit5.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit6.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit7.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit8.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit9.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit10.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit11.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit12.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit13.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit14.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit15.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit16.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit17.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit18.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit19.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit20.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit21.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit22.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit23.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit24.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit25.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit26.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit27.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit28.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit29.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit30.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit31.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit32.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit33.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit38.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit39.CheckedChanged += CheckEdit1_CheckedChanged;
            checkEdit34.CheckedChanged += CheckEdit1_CheckedChanged;

            // 算法切换
            this.sfTabPanel.SelectedPageIndexChanged += new EventHandler(this.SfTabPanel_SelectedPageIndexChanged);

            #endregion

            // 等差的间隔初始化
            InitiInterTimeSpainEdit();

            // The three price-type combos are filled from the same suanfaPriceType source, so they
            // offer identical choices.
            InitComboxBoxContent(cbTwapPriceType, this.suanfaPriceType);
            InitComboxBoxContent(cbTwapAddPriceType, this.suanfaPriceType);
            InitComboxBoxContent(cbVWAPPriceType, this.suanfaPriceType);

            // 算法对选择框类型的隐藏
            DoRadioEditShow(1);
            DoRadioEditShow(2);
            DoRadioEditShow(3);

        }

        /// <summary>
        /// On a tab change, the special handling for the newly selected algorithm runs first. The
        /// grid's min/max volume columns are then switched to read their values from the fields for
        /// that tab.
        /// </summary>
        private void SfTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // 算法切换对特殊购物车的处理
            doSwitchSuanfa();

            // 改变手数列表的取值来源
            DoSwichGridViewMinAndMaxVolumeFiledName();

        }
        /// <summary>
        /// Takes the editor's current text, drops thousands separators and stores the integer. For
        /// example, "1,200" becomes 1200. Text that still fails to parse stores 0, because TryParse
        /// sets its out value to 0 on failure.
        /// </summary>
        private void RepositoryItemTextEdit2_EditValueChanged(object sender, EventArgs e)
        {
            string txt = ((DevExpress.XtraEditors.TextEdit)sender).Text;
            if (txt.Contains(','))
            {
                txt = txt.Replace(",", "");
            }
            int.TryParse(txt, out int res);
            this.EditValueChangedVol = res;
        }

        /// <summary>
        /// Parses the editor text the same way as the Changed handler, but at the time the change
        /// is being raised. The Leave handler compares this value with EditValueChangedVol, and
        /// equal values mean no edit is applied.
        /// </summary>
        private void RepositoryItemTextEdit2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            string txt = ((DevExpress.XtraEditors.TextEdit)sender).Text;

            if (txt.Contains(','))
            {
                txt = txt.Replace(",", "");
            }

            int.TryParse(txt, out int res);
            this.EditValueChangingVol = res;
        }

        //单元格上输入的
        private void RepositoryItemTextEdit2_Leave(object sender, EventArgs e)
        {
            // Commas are stripped here too, so "2,000" parses as 2000 just as in the other two
            // handlers.
            string txt = ((DevExpress.XtraEditors.TextEdit)sender).Text;
            if (txt.Contains(','))
            {
                txt = txt.Replace(",", "");
            }


            // Applies the volume only when the text is a valid integer and the Changing and
            // Changed values differ. If both are 0, for example on a leave with no edit since the
            // last reset, nothing is written.
            if (int.TryParse(txt, out int res2) && EditValueChangingVol != EditValueChangedVol)
            {
                // 改变指定行的输入手数并且计算买卖方向的数值
                int[] rows = this.gridViewGBasketItem.GetSelectedRows();
                // Only the first entry of the selected rows gets the new volume; other selected
                // rows keep their values.
                if (rows != null && rows.Length != 0)
                {
                    object obj = gridViewGBasketItem.GetRow(rows[0]);
                    if (obj != null)
                    {
                        // The cast assumes every grid row is an S05CombOrderData, which matches
                        // the list bound in InitGui.
                        S05CombOrderData t = (S05CombOrderData)obj;
                        t.iInputVolume = res2;

                        // 计算买卖方向s
                        this.calcAutoDirByVolume(t);

                        // These defaults are overwritten by the out parameters before use and are
                        // only written to the row inside the branch below.
                        int min = 100, max = 200;

                        // Tab index 2 is the enhanced TWAP page. The && short-circuit means the
                        // confirmation prompt appears only on that tab, and min/max change only if
                        // the user answers Yes.
                        if (this.sfTabPanel.SelectedPageIndex == 2 && this.AutoCalcVolConfimed() == DialogResult.Yes)
                        {
                            // 计算TWAP 增强版的最小和最大手数
                            CalcAutoTWAPAddMinAndMaxVol(t, t.TwapAddAutoVolIndex, out min, out max, true);

                            // 完成自动选择距离也要回显
                            t.iMaxVolume = max;
                            t.iMinVolume = min;
                        }

                        // Recomputing the interval applies only on tabs 1, 2 and 3; tab 0 and any
                        // higher index skip it.
                        if (this.sfTabPanel.SelectedPageIndex == 1 || sfTabPanel.SelectedPageIndex == 2 || this.sfTabPanel.SelectedPageIndex == 3)
                        {
                            // 如果是等差报单
                            if (t.iInterTimeType == 1)
                            {
                                // Builds the identifier as security plus exchange joined by a dot.
                                // For example, security "600000" on exchange "SH" gives
                                // "600000.SH".
                                string szSecurityID = t.szSecurityID + "." + t.ExchangeID;
                                Jallazo.Common.structs.S05OrderPriceType priceType = (Jallazo.Common.structs.S05OrderPriceType)t.PriceType;
                                // The flag is false for the three QXQTM price types and true
                                // otherwise, the same split RadioTypeShow makes.
                                bool safe = true;
                                if (priceType == S05OrderPriceType.QXQTM_MT ||
                                    priceType == S05OrderPriceType.QXQTM_Post ||
                                    priceType == S05OrderPriceType.QXQTM_ALO)
                                {
                                    safe = false;
                                }

                                // Derives the interval from the row's start and end times and its
                                // iTarget, plus the flag above, and stores it back on the row.
                                int time = this.CalcateInterTime(szSecurityID,
                                    t.szStartTime_D,
                                    t.szEndTime_D,
                                    t.iTarget, safe);

                                t.iInterTime = time;
                            }
                        }
                    }
                }
                // The refresh runs whenever the text parsed and the values differed, even if no
                // row was selected.
                this.gridViewGBasketItem.RefreshData();
            }
            // Resetting both fields means the next mouse leave does nothing until a new
            // Changing/Changed pair records different values.
            this.EditValueChangedVol = 0;

            this.EditValueChangingVol = 0;


        }

        /// <summary>
        /// Only the direction column is handled; every other column keeps its default editor and
        /// appearance.
        /// </summary>
        private void GridViewGBasketItem_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.gr_Dirtction)
            {
                var obj = this.gridViewGBasketItem.GetRow(e.RowHandle);

                if (obj != null)
                {
                    S05CombOrderData item = (S05CombOrderData)obj;

                    // iDirection is compared with the characters '0' and '1'. '0' gets the up
                    // color, '1' the down color, and any other value white.
                    if (item.iDirection == '0')
                    {
                        e.Column.AppearanceCell.ForeColor = AppConstantString.MarketGrid_HTML_UpColor;
                    }
                    else if (item.iDirection == '1')
                    {
                        e.Column.AppearanceCell.ForeColor = AppConstantString.MarketGrid_HTML_DownColor;
                    }
                    else
                    {
                        e.Column.AppearanceCell.ForeColor = System.Drawing.Color.White;
                    }
                }
            }



        }

        #region 证券列表组合框点击事件

        /// <summary>
        /// Checking select-all selects every row and unchecking it clears every row. Both branches
        /// uncheck the invert box. That raises the invert handler, which leaves the rows alone when
        /// unchecked but still calls DoChangeCKEStatus.
        /// </summary>
        private void CeSltAll_CheckedChanged(object sender, EventArgs e)
        {
            if (gBasketItemDataBindingSource.DataSource != null)
            {
                bool exeSelected = true;
                if (ceSltAll.Checked)
                {
                    ceUntiSlt.Checked = false;
                    exeSelected = true;
                }
                else
                {

                    ceUntiSlt.Checked = false;
                    exeSelected = false;
                }


                (this.gBasketItemDataBindingSource.DataSource as System.Collections.Generic.List<S05CombOrderData>).ForEach(
                 delegate (S05CombOrderData x)
                 {
                     x.bSelected = exeSelected;
                 }
             );
                this.gridViewGBasketItem.RefreshData();
            }

            // Runs even when there is no data source, so the dependent checkbox state is updated
            // on every toggle.
            DoChangeCKEStatus();
        }


        /// <summary>
        /// Only checking the invert box changes rows; unchecking it only calls DoChangeCKEStatus.
        /// </summary>
        private void CeUntiSlt_CheckedChanged(object sender, EventArgs e)
        {
            if (gBasketItemDataBindingSource.DataSource != null)
            {
                if (ceUntiSlt.Checked)
                {
                    if (ceSltAll.Checked)
                    {
                        // The select-all handler is detached while select-all is unchecked.
                        // Otherwise it would run, clear every row's bSelected and uncheck this box
                        // before the inversion happened.
                        ceSltAll.CheckedChanged -= new EventHandler(CeSltAll_CheckedChanged);
                        ceSltAll.Checked = false;  // select all取消钩选
                        ceSltAll.CheckedChanged += new EventHandler(CeSltAll_CheckedChanged);
                    }

                    (this.gBasketItemDataBindingSource.DataSource as System.Collections.Generic.List<S05CombOrderData>).ForEach(
                    delegate (S05CombOrderData x)
                    {
                        // Flips each row's selection. For example, rows selected as true, false,
                        // true become false, true, false.
                        x.bSelected = !x.bSelected;
                    }
                );

                    this.gridViewGBasketItem.RefreshData();

                }
            }

            DoChangeCKEStatus();

        }

        #endregion

        #region 仓位方向更新

        /// <summary>
        /// Index 0 shows the direction item and applies the current direction: "卖出" (sell) when
        /// rg_Direction is at index 1, otherwise "买入" (buy). Index 1 hides the direction item
        /// without changing any rows.
        /// </summary>
        private void RgPositionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (((DevExpress.XtraEditors.RadioGroup)sender).SelectedIndex)
            {
                case 0:
                    this.lci_direction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.ChangeComborderData(2, this.rg_Direction.SelectedIndex == 1 ? "卖出" : "买入", false);

                    break;
                case 1:
                    this.lci_direction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                default:
                    break;
            }

            // 如果选中行的每个证券都自动计算最小和最大下单手数
            DialogResult rst = DialogResult.No;
            if (this.sfTabPanel.SelectedPageIndex == 2)
                rst = this.AutoCalcVolConfimed();

            // For each selected row, the direction is recomputed from its volume. On tab 2 with a
            // Yes answer, the row's min and max volume are also recomputed from its own
            // auto-volume index.
            if (gBasketItemDataBindingSource.DataSource != null)
            {
                (this.gBasketItemDataBindingSource.DataSource as System.Collections.Generic.List<S05CombOrderData>).ForEach(
                    delegate (S05CombOrderData x)
                    {
                        if (x.bSelected)
                        {
                            this.calcAutoDirByVolume(x);

                            if (rst == System.Windows.Forms.DialogResult.Yes)
                            {
                                // 计算TWAP 增强版的最小和最大手数
                                int min = 100, max = 200;
                                CalcAutoTWAPAddMinAndMaxVol(x, x.TwapAddAutoVolIndex, out min, out max, true);

                                // 完成单元格的选择的时候回显
                                x.iMaxVolume = max;
                                x.iMinVolume = min;
                            }
                        }
                    }
                );

                // One refresh after the loop redraws all changed rows together.
                this.gridViewGBasketItem.RefreshData();
            }
        }

        #endregion


        #region   行序号索引
        /// <summary>
        /// Data rows, whose handles are 0 or more, show a 1-based number: handle 0 shows "1".
        /// Negative handles from -1 to -999 get an AntiqueWhite background and "G" plus the handle,
        /// so -2 shows "G-2".
        /// </summary>
        private void GridViewGBasketItem_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
                else if ((e.RowHandle < 0) && (e.RowHandle > -1000))
                {
                    e.Info.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// 报单方式控制
        /// </summary>
        /// <param name="priceType"></param>
        /// <returns></returns>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            // Returns false for the QXQTM_ALO, QXQTM_MT and QXQTM_Post price types and true for
            // every other value.
            if (priceType == S05OrderPriceType.QXQTM_ALO ||
                     priceType == S05OrderPriceType.QXQTM_MT ||
                     priceType == S05OrderPriceType.QXQTM_Post
                     )
                return false;
            else
                return true;
        }



    }
}
