/*
 * Builds a batch sell dialog that turns a list of stock or credit positions into one sell order
 * per selected row. UpdatePositions converts the caller's positions into BatchPositionSellData
 * rows bound through bsPosition. For each row it works out a sell volume from the chosen base
 * position, the percentage and the rounding mode. SetStockInstDict and SetCreditInstDict supply
 * instrument data keyed by PrmKey, which drives tick size and lot-size rounding. After Load, a
 * background thread posts CalcItemPrice to the UI thread every second to refresh prices and the
 * estimated amount. Closing by the user only hides the form, so EnsureAlive can hand the same
 * instance back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common4;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 一键卖出表单
    /// </summary>
    public partial class BatchPositionSellForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Background loop created in Load. It keeps posting price refreshes until isDisposed
        /// becomes true, including while the form is hidden.
        /// </summary>
        private Thread uptPriceTimer;
        /// <summary>
        /// Set only in Dispose(true). UptPrice and CalcItemPrice poll it as their stop signal.
        /// </summary>
        private bool isDisposed = false;
        /// <summary>
        /// Selects the stock or credit branch in pricing, rounding and order submission. It is also
        /// compared against the asset type of logout events.
        /// </summary>
        private AppAssetType assetType = AppAssetType.AT_Stock;

        /// <summary>
        /// Checkbox column built in code by InitExtraUi and bound to the row field IsSelected.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        /// <summary>
        /// Re-entrancy guard. While it is true, the select-all and invert handlers return at once,
        /// so Checked changes made by code do not rewrite the selection of every row.
        /// </summary>
        private bool updatingCheckStatus = false;
        /// <summary>
        /// Keyed by each instrument's PrmKey. Lookups build the key as SecurityID + "." +
        /// ExchangeIDStr, so a row only finds its instrument when PrmKey equals that string.
        /// </summary>
        private Dictionary<string, AppInstrumentData> stockInstDict = new Dictionary<string, AppInstrumentData>();
        private Dictionary<string, AppCreditSecurityData> creditInstDict = new Dictionary<string, AppCreditSecurityData>();
        /// <summary>
        /// The order must match the radio items. PriceType indexes this array with
        /// rg_priceType.SelectedIndex, and InitPriceTypes rebuilds the radio items from it on Load.
        /// </summary>
        private Enum[] priceTypes = new Enum[]
             {
                  MonitorPriceType.NEW_OPTION
                 ,MonitorPriceType.BUY_OPTION
                 ,MonitorPriceType.SALE_OPTION
                 ,MonitorPriceType.UP_OPTION
                 ,MonitorPriceType.DOWN_OPTION
                 ,MonitorPriceType.REVERSE_OPTION
             };

        #region "MVP视图属性"

        /// <summary>
        /// 当前选择的价格类型
        /// </summary>
        private MonitorPriceType PriceType
        {
            get
            {
                var index = rg_priceType.SelectedIndex;
                // A negative or too-large index, such as -1 before anything is selected, falls
                // back to NEW_OPTION instead of throwing.
                if (index < 0 || index >= priceTypes.Length) return MonitorPriceType.NEW_OPTION;
                return (MonitorPriceType)priceTypes[index];
            }
        }

        /// <summary>
        /// 卖出比例（%）
        /// </summary>
        private int VolumeRatio
        {
            // Truncating cast of the spin value. The editor is limited to 0..100 with an integer
            // mask, so 50 means half of the base position.
            get { return (int)seVolumeRatio.Value; }
        }

        /// <summary>
        /// 价格Tick值
        /// </summary>
        private int PriceTick
        {
            // Number of price ticks added to the base price. No lower bound is set here, and
            // UpdatePriceFormula prints negative counts without a plus sign.
            get { return (int)sePriceTick.Value; }
        }

        /// <summary>
        /// 是否按当前持仓计算（否则按可用持仓）
        /// </summary>
        private bool UseCurrentPosition
        {
            // Item 1 of the combo is current position and item 0 is available position. Any other
            // state, including a null combo, means available position.
            get { return cbePositionType != null && cbePositionType.SelectedIndex == 1; }
        }

        #endregion

        #region "币种价格变动计算辅助对象"
        /// <summary>
        /// 证券报价变化最小单位辅助类
        /// </summary>
        protected StockOrderPriceTypeHelper stockOPTHelper = new StockOrderPriceTypeHelper();

        /// <summary>
        /// 询价presenter
        /// </summary>
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public BatchPositionSellForm(AppAssetType assetType)
        {
            // InitializeComponent must run first, because InitGui and InitExtraUi style and wire
            // the controls it creates.
            InitializeComponent();

            InitGui();

            InitExtraUi();
            // Passes the form's designer size to the shared size helper after the extra column is
            // in place.
            CommonControlStyleManage.SetFormSizConst(this, this.Size);

            // Stored after the two init calls. Neither of them reads assetType, and the first
            // volume calculation happens in UpdatePositions.
            this.assetType = assetType;

            // Load starts the price thread. FormClosing turns a user close into a hide.
            Load += BasketCreditTradeForm_Load;
            FormClosing += BasketCreditTradeForm_FormClosing;
            this.btn_Confirm.MouseClick += Btn_Confirm_MouseClick;

            rg_priceType.SelectedIndexChanged += Rg_priceType_SelectedIndexChanged;
            // Static event subscription. Dispose removes it so the global handler stops calling
            // into a disposed form.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            // Attached after InitGui has already set the ratio to 100 and the tick to 0, so those
            // initial assignments do not trigger recalculation.
            seVolumeRatio.ValueChanged += SeVolumeRatio_ValueChanged;
            sePriceTick.ValueChanged += SePriceTick_ValueChanged;
        }

        /// <summary>
        /// Copies the new tick count to every row and updates the formula label. Row ExePrice
        /// values only change on the next CalcItemPrice pass, up to one second later.
        /// </summary>
        private void SePriceTick_ValueChanged(object sender, EventArgs e)
        {
            // 更新所有持仓的价格Tick值
            int currentPriceTick = (int)sePriceTick.Value;
            // DataSource holds a list only after UpdatePositions. Before that the cast yields null
            // and nothing is updated.
            var positions = bsPosition.DataSource as List<BatchPositionSellData>;
            if (positions != null)
            {
                foreach (var position in positions)
                {
                    position.PriceTick = currentPriceTick;
                }
            }
            UpdatePriceFormula();
        }

        private void SeVolumeRatio_ValueChanged(object sender, EventArgs e)
        {
            // Recalculating volumes also refreshes the grid and re-syncs the select-all box.
            UpdateVolumeFormula();
            RecalcAllVolumes();
        }

        private void Rg_priceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs before the row loop so that switching to reverse first forces the tick editor
            // to 0. Each row then copies that 0.
            ApplyPriceTypeUiState();
  
            // 重新计算方向和价格类型选项
            var positions = bsPosition.DataSource as List<BatchPositionSellData>;
            positions?.ForEach(x =>
            {
                x.UpdatePriceType(PriceType);
                x.PriceTick = PriceTick;
            });

            // Makes the price type column show the new type at once instead of waiting for the
            // timer.
            gridViewPosition.RefreshData();
            UpdatePriceFormula();

        }

        #region "附加UI初始化"

        /// <summary>
        /// 初始化附加UI控件
        /// </summary>
        private void InitExtraUi()
        {
            // 禁用滚动条
            this.AutoScroll = false;
            // Turns off scrolling on both the form and the outer layout.
            this.lytMain.AutoScroll = false;

            // 解除 DevExpress NumericEditMaskEditBase 的最小/最大高度限制
            this.seVolumeRatio.MinimumSize = new System.Drawing.Size(0, 0);
            // Zero sizes clear the editors' built-in size limits, so they fill their table cells
            // instead.
            this.seVolumeRatio.MaximumSize = new System.Drawing.Size(0, 0);
            this.sePriceTick.MinimumSize = new System.Drawing.Size(0, 0);
            this.sePriceTick.MaximumSize = new System.Drawing.Size(0, 0);
            this.rg_priceType.MinimumSize = new System.Drawing.Size(0, 0);
            this.rg_priceType.MaximumSize = new System.Drawing.Size(0, 0);

            // 设置持仓类型下拉框背景色
            this.cbePositionType.BackColor = AppConstantString.AppGridBackColor;

            // 绑定事件处理器
            this.cbePositionType.SelectedIndexChanged += CbePositionType_SelectedIndexChanged;
            // All five ratio buttons share one handler. GroupIndex 1 makes them mutually
            // exclusive, and AllowAllUnchecked lets every button be released.
            this.ckbtnAll.CheckedChanged += CkbtnPercent_CheckedChanged;
            this.ckbtnHalf.CheckedChanged += CkbtnPercent_CheckedChanged;
            this.ckbtnOneThird.CheckedChanged += CkbtnPercent_CheckedChanged;
            this.ckbtnQuarter.CheckedChanged += CkbtnPercent_CheckedChanged;
            this.ckbtnOneFive.CheckedChanged += CkbtnPercent_CheckedChanged;
            this.ceCheckAll.CheckedChanged += this.CeCheckAll_CheckedChanged;
            this.ceCheckOther.CheckedChanged += this.CeCheckOther_CheckedChanged;

            // 创建 CheckEdit RepositoryItem
            repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemCheckEdit.AutoHeight = false;
            // The handler copies the editor's checked state straight onto the focused row, then
            // re-syncs the select-all box.
            repositoryItemCheckEdit.CheckedChanged += RepositoryItemCheckEdit_CheckedChanged;
            this.gridPosition.RepositoryItems.Add(repositoryItemCheckEdit);

            colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSelected.Caption = " ";
            colIsSelected.FieldName = "IsSelected";
            colIsSelected.ColumnEdit = repositoryItemCheckEdit;
            colIsSelected.Visible = true;
            colIsSelected.VisibleIndex = 0;
            colIsSelected.Width = 36;
            colIsSelected.OptionsColumn.FixedWidth = true;
            colIsSelected.OptionsColumn.AllowSize = false;

            // Inserted at collection index 0 with VisibleIndex 0, so the checkbox sits left of the
            // investor column.
            this.gridViewPosition.Columns.Insert(0, colIsSelected);

            // 初始化公式显示
            UpdatePriceFormula();
            // Gives the formula labels text at construction. Load fills them again after
            // rebuilding the price type items.
            UpdateVolumeFormula();
        }

        /// <summary>
        /// 百分比按钮选中事件
        /// </summary>
        private void CkbtnPercent_CheckedChanged(object sender, EventArgs e)
        {
            var btn = sender as CheckButton;
            // Releasing a button also fires CheckedChanged with Checked false. Only a press
            // changes the ratio.
            if (btn == null || !btn.Checked) return;

            // Mapping: All 100, 1/2 50, 1/3 33, 1/4 25, 1/5 20. For example, 1/3 of 1000 shares
            // gives 330 in custom mode.
            int percent = 100;
            if (btn == ckbtnHalf) percent = 50;
            else if (btn == ckbtnOneThird) percent = 33;
            else if (btn == ckbtnQuarter) percent = 25;
            else if (btn == ckbtnOneFive) percent = 20;

            // Assigning the spin value goes through SeVolumeRatio_ValueChanged, which updates the
            // label and all volumes.
            seVolumeRatio.Value = percent;
        }

        /// <summary>
        /// 持仓类型切换事件
        /// </summary>
        private void CbePositionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateVolumeFormula();
            // Changing the base changes basePosition in CalculateExeVolume. The volume formula
            // label takes its wording from the combo text.
            RecalcAllVolumes();
        }

        /// <summary>
        /// 重新计算所有行的卖出数量
        /// </summary>
        private void RecalcAllVolumes()
        {
            var positions = bsPosition.DataSource as List<BatchPositionSellData>;
            if (positions == null) return;

            foreach (var position in positions)
            {
                // Recomputes each row from the current ratio, base and rounding mode, and
                // overwrites any volume typed into the grid.
                CalculateExeVolume(position);
            }
            gridViewPosition.RefreshData();

            // CalculateExeVolume can clear IsSelected when a volume drops to 0, so the select-all
            // box is re-synced. Rows are not reselected when their volume rises again.
            DoChangeCKEStatus();
        }

        /// <summary>
        /// 根据当前价格类型，刷新价格浮动的UI禁用与显示状态。
        /// 五档转撤销时：价格浮动禁用（不生效），Tick 输入与 Tick 说明隐藏。
        /// </summary>
        private void ApplyPriceTypeUiState()
        {
            // Reverse is the only price type for which tick offsets are disabled and hidden.
            var isReverse = (PriceType == MonitorPriceType.REVERSE_OPTION);
            var showTickUi = !isReverse;

            if (isReverse)
            {
                // 临时解绑，避免选项切换时 ValueChanged 误触发将所有行 Tick 写为 0
                this.sePriceTick.ValueChanged -= this.SePriceTick_ValueChanged;
                // The tick stays at 0 after leaving reverse until the user edits it again.
                this.sePriceTick.Value = 0;
                this.sePriceTick.ValueChanged += this.SePriceTick_ValueChanged;
                this.sePriceTick.Enabled = false;
            }
            else
            {
                this.sePriceTick.Enabled = true;
            }

            // 「价格浮动」标签 + Tick 输入 + 「Tick」单位说明 三者一起隐藏/显示
            if (this.lbPriceTickLabel != null) this.lbPriceTickLabel.Visible = showTickUi;
            this.sePriceTick.Visible = showTickUi;
            this.lb_PriceTip.Visible = showTickUi;
        }

        /// <summary>
        /// 更新价格公式显示
        /// </summary>
        private void UpdatePriceFormula()
        {
            // Guards calls that arrive before the label exists.
            if (this.lbPriceFormula == null) return;

            // Reverse gets fixed text because CalcItemPrice applies no tick adjustment to that
            // price.
            if (PriceType == MonitorPriceType.REVERSE_OPTION)
            {
                this.lbPriceFormula.Text = "卖出价格=五档转撤销";
                return;
            }

            // 获取价格类型描述
            string priceTypeDesc = DescriptionHelper.GetEnumFieldDescription(PriceType);

            // 浮动Tick值
            string tickDesc = PriceTick >= 0 ? $"+{PriceTick}" : PriceTick.ToString();

            // Text is the price type description followed by the signed tick count and "Tick".
            // Tick 3 renders as "+3", tick 0 as "+0" and tick -2 as "-2".
            this.lbPriceFormula.Text = $"卖出价格={priceTypeDesc}{tickDesc}Tick";
        }

        /// <summary>
        /// 更新数量公式显示
        /// </summary>
        private void UpdateVolumeFormula()
        {
            // The label reads the combo's visible text and VolumeRatio. With ratio 50 it ends in
            // "* 50%".
            if (this.lbVolumeFormula == null || this.cbePositionType == null) return;

            // 组合公式：持仓类型 * 比例%
            this.lbVolumeFormula.Text = $"卖出数量={this.cbePositionType.Text} * {this.VolumeRatio}%";
        }

        /// <summary>
        /// 复选框选中状态变化
        /// </summary>
        private void RepositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // 更新当前行的选中状态
            var currentRow = this.gridViewPosition.GetRow(this.gridViewPosition.FocusedRowHandle) as BatchPositionSellData;
            // The affected row is taken from the grid's focused row handle. A null result, for
            // example when there is no focused data row, changes nothing.
            if (currentRow != null)
            {
                // Written directly to the row, so DoChangeCKEStatus counts the new state right
                // away.
                currentRow.IsSelected = (sender as CheckEdit).Checked;
            }
            DoChangeCKEStatus();
        }

        /// <summary>
        /// 全选 CheckEdit 选中状态变化
        /// </summary>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Returns when the change came from DoChangeCKEStatus or from the invert handler
            // rather than from the user.
            if (this.updatingCheckStatus) return;

            // Captured before ceCheckOther is cleared. Clearing it can run DoChangeCKEStatus,
            // which may set ceCheckAll back according to the old selection. Because a partial
            // selection shows as checked, one click while 2 of 5 rows are selected unchecks the
            // box and deselects every row.
            bool checkAllValue = this.ceCheckAll.Checked;

            // Clearing invert fires its handler with Checked false. That only re-syncs the display
            // and does not flip rows.
            this.ceCheckOther.Checked = false;
            var positions = this.bsPosition.DataSource as List<BatchPositionSellData>;
            if (positions != null)
            {
                foreach (var position in positions)
                {
                    position.IsSelected = checkAllValue;
                }
            }
            // The grid reads IsSelected from the row objects, so it is refreshed after the bulk
            // change.
            this.gridViewPosition.RefreshData();
            DoChangeCKEStatus();
        }

        /// <summary>
        /// 反选 CheckEdit 选中状态变化
        /// </summary>
        private void CeCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as select-all, so code-driven Checked changes do not flip rows.
            if (this.updatingCheckStatus) return;

            // Only switching invert on flips the rows. To invert again, the user must uncheck the
            // box and check it once more.
            if (this.ceCheckOther.Checked)
            {
                if (this.ceCheckAll.Checked)
                {
                    // Clearing select-all under the guard stops its handler from setting every row
                    // to false before the flip.
                    this.updatingCheckStatus = true;
                    this.ceCheckAll.Checked = false;
                    this.updatingCheckStatus = false;
                }

                var positions = this.bsPosition.DataSource as List<BatchPositionSellData>;
                if (positions != null)
                {
                    foreach (var position in positions)
                    {
                        // Each row flips independently. For example, [selected, unselected,
                        // selected] becomes [unselected, selected, unselected].
                        position.IsSelected = !position.IsSelected;
                    }
                }
                this.gridViewPosition.RefreshData();
            }
            // Runs on both check and uncheck so the select-all colour matches the rows.
            DoChangeCKEStatus();
        }

        /// <summary>
        /// 根据当前状态刷新全选/反选 CheckEdit 显示
        /// </summary>
        private void DoChangeCKEStatus()
        {
            // Guards calls that arrive before the check box exists.
            if (this.ceCheckAll == null) return;

            var positions = this.bsPosition.DataSource as List<BatchPositionSellData>;
            if (positions == null) return;

            // Counts selected rows to pick one of three display states.
            int total = positions.Count;
            int selected = 0;
            foreach (var p in positions)
            {
                if (p.IsSelected) selected++;
            }

            // Guards the Checked assignments below so the select-all handler does not overwrite
            // row selections.
            this.updatingCheckStatus = true;
            // All rows selected shows checked and gold. Some selected shows checked and gray,
            // which marks a partial selection. None selected, or an empty list, shows unchecked
            // and gold. For example, 3 of 5 rows gives checked and gray.
            if (total > 0 && selected == total)
            {
                this.ceCheckAll.Checked = true;
                this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            else if (selected > 0)
            {
                this.ceCheckAll.Checked = true;
                this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                this.ceCheckAll.Checked = false;
                this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            this.updatingCheckStatus = false;
        }
        #endregion

        /// <summary>
        /// 主题色设置
        /// </summary>
        private void InitGui()
        {
            // Applies the shared application colours to the form, grid and editors.
            this.BackColor = AppConstantString.AppBackColor;

            //--持仓列表
            gridViewPosition.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            // Colours normal rows, empty area, focused row and unfocused selection from the shared
            // palette.
            gridViewPosition.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;        // 设置正常行背景色
            gridViewPosition.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;      // 设置空白区域背景色
            gridViewPosition.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;  // 焦点选中行
            gridViewPosition.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;  // 非焦点选中行

            // 取消焦点虚线边框，改用背景色标识焦点选中
            gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;

            // 简化网格显示 - 去掉左侧指示器列和横竖网格线
            gridViewPosition.OptionsView.ShowIndicator = false;
            // Hides the grid lines so rows are told apart only by background colour.
            gridViewPosition.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewPosition.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;

            rgSmallOrderHndType_Sell.BackColor = AppConstantString.AppGridBackColor;
            rgSmallOrderHndType_Sell.Properties.Columns = 3;

            rg_priceType.BackColor = AppConstantString.AppGridBackColor;
            rg_priceType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            // 价格类型横排：垂直居中 + 流式布局
            rg_priceType.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Center;
            rg_priceType.Properties.Appearance.Options.UseTextOptions = true;
            rg_priceType.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            rg_priceType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;

            // 立即卖出按钮色值
            btn_Confirm.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            // The back colour set just above is replaced in Load with the market-down colour.
            btn_Confirm.ForeColor = System.Drawing.Color.White;

            seVolumeRatio.BackColor = AppConstantString.AppGridBackColor;
            // Repeats the designer range of 0..100 and the default of 100. This runs before the
            // ValueChanged handler is attached, so no recalculation happens.
            seVolumeRatio.Properties.MinValue = 0;
            seVolumeRatio.Properties.MaxValue = 100;
            seVolumeRatio.Value = 100;

            sePriceTick.BackColor = AppConstantString.AppGridBackColor;

            // Index 0 is the custom mode with no lot rounding. The handler is attached after this,
            // so the initial selection does not recalculate.
            rgSmallOrderHndType_Sell.SelectedIndex = 0;
            rgSmallOrderHndType_Sell.SelectedIndexChanged += RgSmallOrderHndType_Sell_SelectedIndexChanged;

            repositoryItemVolume.EditValueChanged += RepositoryItemVolume_EditValueChanged;
            // Limits typed grid volumes to at least 1. The designer sets the spin increment to
            // 100.
            repositoryItemVolume.MinValue = 1;
            repositoryItemVolume.MaxValue = int.MaxValue;

            // Per-cell colouring is controlled by a user setting, see
            // GridViewCreditDebts_RowCellStyle.
            gridViewPosition.RowCellStyle += GridViewCreditDebts_RowCellStyle;
        }

        private void RgSmallOrderHndType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching rounding mode recomputes every row's volume from scratch.
            RecalcAllVolumes();
        }

        /// <summary>
        /// 网格列样式
        /// </summary>
        private void GridViewCreditDebts_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The setting is read on every cell paint, so toggling it takes effect on the next
            // repaint. When it is off, default colours apply.
            var sett = PrivateSettingConfigManager.PrivateSetting;
            if (!sett.Credit.ShowAssetOrderInDifferentColor) return;

            // Field names match the designer column bindings: name, sell volume and direction.
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "ExeVolume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void BasketCreditTradeForm_Load(object sender, EventArgs e)
        {
            // 初始化价格类型选项
            InitPriceTypes();

            // 刷新价格类型相关UI状态
            ApplyPriceTypeUiState();

            // 初始化公式显示
            UpdatePriceFormula();
            // Load runs once per form instance, so only one price thread is started even if the
            // hidden form is shown again.
            UpdateVolumeFormula();

            // 立即卖出按钮色值
            btn_Confirm.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

            // 初始化统计
            UpdateStatistics(0);

            // 定时任务-计算卖出价格
            uptPriceTimer = new Thread(UptPrice);
            // A background thread does not keep the process alive at exit.
            uptPriceTimer.IsBackground = true;
            // From here, CalcItemPrice runs on the UI thread about once per second.
            uptPriceTimer.Start();
        }

        /// <summary>
        /// 初始化价格类型选项
        /// </summary>
        private void InitPriceTypes()
        {
            // Replaces the designer captions with enum descriptions in priceTypes order. The first
            // item is selected only if nothing is selected yet.
            rg_priceType.Properties.Items.Clear();
            foreach (Enum item in priceTypes)
            {
                rg_priceType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, DescriptionHelper.GetEnumFieldDescription(item)));
            }
            rg_priceType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            if (rg_priceType.Properties.Items.Count > 0 && rg_priceType.SelectedIndex < 0)
            {
                rg_priceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 更新价格线程
        /// </summary>
        private void UptPrice()
        {
            // Runs off the UI thread. It only posts work and never touches controls directly.
            while (!this.isDisposed)
            {
                // BeginInvoke needs a window handle, so ticks before the handle exists are
                // skipped.
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(new MethodInvoker(this.CalcItemPrice));
                }
                // One-second interval between posts. A post that is queued but not yet run may
                // still execute once more after disposal begins, and CalcItemPrice checks its own
                // guards.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 计算证券卖出价格、市值及统计
        /// </summary>
        private void CalcItemPrice()
        {
            // Bails out when the window handle is gone.
            if (!this.IsHandleCreated) return;

            var positions = bsPosition.DataSource as List<BatchPositionSellData>;
            double totalAmount = 0;

            if (positions != null)
            {
                for (int i = 0; i < positions.Count; i++)
                {
                    // Stops partway through the list if the form is disposed during the pass.
                    if (this.isDisposed) return;

                    var item = positions[i];

                    // 更新最新价
                    var marketData = PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeIDStr, true);
                    // Without cached market data, LastPrice and ExePrice keep their previous
                    // values. sellPrice stays 0, so the row adds nothing to the total.
                    if (marketData != null)
                    {
                        item.LastPrice = marketData.LastPriceStr;
                    }

                    // 根据证券类型计算调整额
                    double priceAdjust = 0;
                    if (assetType == AppAssetType.AT_Stock)
                    {
                        var secKey = item.SecurityID + "." + item.ExchangeIDStr;
                        if (stockInstDict.ContainsKey(secKey))
                        {
                            // Adjustment equals the instrument tick size times the tick count. For
                            // example, tick size 0.01 with count 3 adds 0.03. It is 0 when the
                            // instrument is missing.
                            priceAdjust = (double)stockInstDict[secKey].PriceTick * this.PriceTick;
                        }
                    }
                    else if (assetType == AppAssetType.AT_Credit)
                    {
                        var secKey = item.SecurityID + "." + item.ExchangeIDStr;
                        if (creditInstDict.ContainsKey(secKey))
                        {
                            // Same calculation for credit securities, using the credit
                            // instrument's tick size.
                            priceAdjust = (double)creditInstDict[secKey].PriceTick * this.PriceTick;
                        }
                    }

                    // 计算卖出价格（在对应价格基础上加tick调整）
                    double sellPrice = 0;
                    // Every case also stamps the row with the current price type, so the grid
                    // column follows the radio group.
                    switch (PriceType)
                    {
                        case MonitorPriceType.NEW_OPTION:
                            item.UpdatePriceType(MonitorPriceType.NEW_OPTION);
                            if (marketData != null)
                            {
                                item.ExePrice = sellPrice = marketData.LastPrice + priceAdjust;
                            }
                            break;
                        case MonitorPriceType.SALE_OPTION:
                            item.UpdatePriceType(MonitorPriceType.SALE_OPTION);
                            if (marketData != null)
                            {
                                item.ExePrice = sellPrice = marketData.AskPrice1 + priceAdjust;
                            }
                            break;
                        case MonitorPriceType.BUY_OPTION:
                            item.UpdatePriceType(MonitorPriceType.BUY_OPTION);
                            if (marketData != null)
                            {
                                item.ExePrice = sellPrice = marketData.BidPrice1 + priceAdjust;
                            }
                            break;
                        case MonitorPriceType.UP_OPTION:
                            item.UpdatePriceType(MonitorPriceType.UP_OPTION);
                            if (marketData != null)
                            {
                                item.ExePrice = sellPrice = marketData.UpperLmtPrice + priceAdjust;
                            }
                            break;
                        case MonitorPriceType.DOWN_OPTION:
                            item.UpdatePriceType(MonitorPriceType.DOWN_OPTION);
                            if (marketData != null)
                            {
                                item.ExePrice = sellPrice = marketData.LowerLmtPrice + priceAdjust;
                            }
                            break;
                        case MonitorPriceType.REVERSE_OPTION:
                            item.UpdatePriceType(MonitorPriceType.REVERSE_OPTION);
                            if (marketData != null)
                            {
                                // Reverse uses the lower limit price with no tick adjustment. This
                                // price becomes ExePrice and is sent with the market order type on
                                // confirm.
                                item.ExePrice = sellPrice = marketData.LowerLmtPrice;
                            }
                            break;
                    }

                    // 统计选中且有卖出数量的市值
                    if (item.IsSelected && item.ExeVolume > 0)
                    {
                        // Only selected rows with a positive volume count. For example, sell price
                        // 9.87 times 300 shares adds 2961.00.
                        totalAmount += sellPrice * item.ExeVolume;
                    }
                }
            }

            // UI 刷新
            MethodInvoker invk = new MethodInvoker(() =>
            {
                this.gridViewPosition.RefreshData();
                this.UpdateStatistics(totalAmount);
            });

            // When reached through BeginInvoke this runs on the UI thread, so InvokeRequired is
            // false and the refresh runs inline.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(invk);
            }
            else
            {
                invk();
            }
        }

        /// <summary>
        /// 更新底部统计
        /// </summary>
        private void UpdateStatistics(double totalAmount)
        {
            // N2 formats with two decimals and group separators, for example 12,345.60.
            this.lcStatistics.Text = string.Format("预估金额：{0:N2}", totalAmount);
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void BasketCreditTradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only application exit, Task Manager or Windows shutdown lets the close proceed.
            if (e.CloseReason == CloseReason.ApplicationExitCall ||
                e.CloseReason == CloseReason.TaskManagerClosing ||
                e.CloseReason == CloseReason.WindowsShutDown)
            {
                return;
            }

            // Any other close hides the form and cancels. The instance, its rows and its price
            // thread stay alive for reuse.
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// 保证窗体存在
        /// </summary>
        public static BatchPositionSellForm EnsureAlive(BatchPositionSellForm form, AppAssetType assetType)
        {
            // Makes a new form only when there is none or the old one is disposed. Otherwise it
            // returns the hidden instance with its current rows.
            if (form == null || form.IsDisposed)
            {
                return new BatchPositionSellForm(assetType);
            }
            return form;
        }

        /// <summary>
        /// 立即卖出按钮点击
        /// </summary>
        private void Btn_Confirm_MouseClick(object sender, MouseEventArgs e)
        {
            var positions = this.bsPosition.DataSource as List<BatchPositionSellData>;
            // Nothing is sent before UpdatePositions has bound a list.
            if (positions == null) return;

            // 未找到合约信息的证券名单
            List<string> missingInstSecurities = null;

            foreach (var item in positions)
            {
                // Unselected rows and rows with a zero or negative volume are skipped silently.
                if (!item.IsSelected) continue;
                if (item.ExeVolume <= 0) continue;

                var secKey = item.SecurityID + "." + item.ExchangeIDStr;

                if (assetType == AppAssetType.AT_Stock)
                {
                    AppInstrumentData stockIns;
                    // Tries the supplied dictionary first, then the presenter lookup with the same
                    // key.
                    if (!stockInstDict.TryGetValue(secKey, out stockIns) || stockIns == null)
                    {
                        // 兜底：通过Presenter查找
                        stockIns = PresenterHelper.FindSecurity(secKey);
                    }

                    if (stockIns == null)
                    {
                        // Created on first use, so it stays null when every instrument is found.
                        if (missingInstSecurities == null) missingInstSecurities = new List<string>();
                        missingInstSecurities.Add(item.SecurityIDTx);
                        continue;
                    }

                    // Reverse sends the chosen price type with a market order type from the
                    // presenter. Every other type becomes a limit order valid for the day at the
                    // row's ExePrice.
                    if (PriceType == MonitorPriceType.REVERSE_OPTION)
                    {
                        var orderType = orderCheckPresenter.GetMarketOrderTypeBySecurityForTrade(stockIns);
                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                            item.SecurityID,
                            item.ExchangeIDStr,
                            ApiToraDirectionType.TFT_SELL,
                            this.PriceType,
                            orderType,
                            ApiStockVolumeConditionType.VolumeCondition_Any,
                            item.ExeVolume,
                            item.ExePrice,
                            item.ServerID,
                            "myasset",
                            -1,
                            0,
                            item.InvestorID,
                            item.ShareholderID,
                            "",
                            TTORATstpLotTypeType.LotType_PT);
                        // This pause runs on the UI thread, so the UI is blocked for roughly 10 ms
                        // per submitted order.
                        System.Threading.Thread.Sleep(10); // 避免合同号冲突
                    }
                    else
                    {
                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(
                            item.SecurityID,
                            item.ExchangeIDStr,
                            ApiToraDirectionType.TFT_SELL,
                            MonitorPriceType.LIMIT_PRICE,
                            ApiStockTimeConditionType.TimeCondition_GFD,
                            ApiStockVolumeConditionType.VolumeCondition_Any,
                            item.ExeVolume,
                            item.ExePrice,
                            item.ServerID,
                            "myasset",
                            -1,
                            0,
                            item.InvestorID,
                            item.ShareholderID,
                            "",
                            TTORATstpLotTypeType.LotType_PT);
                        System.Threading.Thread.Sleep(10); // 避免合同号冲突
                    }
                }
                else if (assetType == AppAssetType.AT_Credit)
                {
                    AppCreditSecurityData creditIns;
                    if (!creditInstDict.TryGetValue(secKey, out creditIns) || creditIns == null)
                    {
                        // 兜底：通过Presenter查找
                        creditIns = PresenterHelper.FindCreditSecurity(secKey);
                    }

                    if (creditIns == null)
                    {
                        if (missingInstSecurities == null) missingInstSecurities = new List<string>();
                        missingInstSecurities.Add(item.SecurityIDTx);
                        continue;
                    }

                    if (PriceType == MonitorPriceType.REVERSE_OPTION)
                    {
                        // Credit reverse orders take their market order type from the
                        // credit-specific presenter method.
                        var orderType = orderCheckPresenter.GetMarketOrderTypeBySecurityForTrade_Credit(creditIns);
                        OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(
                            creditIns,
                            ApiCreditDirectionType.TFT_SELL,
                            this.PriceType,
                            orderType,
                            ApiStockVolumeConditionType.VolumeCondition_Any,
                            item.ExeVolume,
                            item.ExePrice,
                            item.ServerID,
                            "myasset",
                            -1,
                            0,
                            item.InvestorID,
                            item.ShareholderID);
                        System.Threading.Thread.Sleep(10); // 避免合同号冲突
                    }
                    else
                    {
                        OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(
                            creditIns,
                            ApiCreditDirectionType.TFT_SELL,
                            MonitorPriceType.LIMIT_PRICE,
                            ApiStockTimeConditionType.TimeCondition_GFD,
                            ApiStockVolumeConditionType.VolumeCondition_Any,
                            item.ExeVolume,
                            item.ExePrice,
                            item.ServerID,
                            "myasset",
                            -1,
                            0,
                            item.InvestorID,
                            item.ShareholderID);
                        System.Threading.Thread.Sleep(10); // 避免合同号冲突
                    }
                }
            }

            // 提示缺少合约信息的证券列表
            if (missingInstSecurities != null && missingInstSecurities.Count > 0)
            {
                // Shown once after all other rows are sent, listing every security whose
                // instrument was not found.
                MessageBox.Show(
                    "以下证券未找到合约信息，未能卖出：\n" + string.Join("、", missingInstSecurities),
                    "一键卖出",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }

            // Goes through FormClosing, so the form is hidden rather than disposed.
            Close();
        }

        /// <summary>
        /// 账户登出事件
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Ignores logouts for the other asset type.
            if (e.LogoutedAccountType != this.assetType) return;
            if (this.IsDisposed) return;

            this.DisposeGuiDataSource();

            // Hiding needs a window handle, so a form that was never shown is left as it is.
            if (this.IsHandleCreated)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// 释放内存
        /// </summary>
        public void DisposeGuiDataSource()
        {
        }

        /// <summary>
        /// 数量编辑改变事件
        /// </summary>
        private void RepositoryItemVolume_EditValueChanged(object sender, EventArgs e)
        {
            // 更新当前行的 卖出数量，从而更新 是否选中字段
            var currentRow = gridViewPosition.GetRow(gridViewPosition.FocusedRowHandle) as BatchPositionSellData;
            if (currentRow != null)
            {
                // Reads the editor's text. A failed parse leaves 0, which then deselects the row.
                int.TryParse((sender as DevExpress.XtraEditors.TextEdit).Text, out int volumeNum);
                currentRow.ExeVolume = volumeNum;
                // A volume of 0 or less clears the selection. Typing a positive value does not
                // reselect the row.
                if (currentRow.ExeVolume <= 0)
                {
                    currentRow.IsSelected = false;
                }
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// 更新持仓列表（从外部调用）
        /// </summary>
        public void UpdatePositions(object list)
        {
            // A null list leaves the current rows untouched.
            if (list == null) return;

            if (assetType == AppAssetType.AT_Stock)
            {
                // 将 AppCommonPositionData 列表转换为 BatchPositionSellData 列表
                var sourcePositions = list as IEnumerable<AppCommonPositionData>;
                var sellPositions = new List<BatchPositionSellData>();

                foreach (var pos in sourcePositions)
                {
                    var sellData = new BatchPositionSellData();
                    sellData.InvestorID = pos.InvestorID;
                    sellData.ShareholderID = pos.ShareHolderID;
                    sellData.ExchangeID = pos.ExchangeId;
                    sellData.SecurityID = pos.SecurityID;
                    sellData.SecurityName = pos.SecurityName;
                    sellData.CurrentPosition = pos.Position;
                    sellData.AvailablePosition = pos.AvailablePosition;
                    sellData.ServerID = pos.ServerId;  // 各对象独立ServerId
                    sellData.IsHK = pos.IsHKStock();
                    // New rows start selected. CalculateExeVolume clears the selection when the
                    // computed volume is 0.
                    sellData.IsSelected = true;  // 默认全选
                    // Rows inherit the current tick count, so a tick set before loading still
                    // applies.
                    sellData.PriceTick = this.PriceTick;  // 继承当前界面的价格Tick值
                    // Volume uses the instrument dictionaries, so they should be set before this
                    // call for lot rounding to take effect.
                    CalculateExeVolume(sellData);
                    sellPositions.Add(sellData);
                }

                // A new list replaces the old one. ResetBindings(false) signals that only the data
                // changed, not the schema.
                this.bsPosition.DataSource = sellPositions;
                this.bsPosition.ResetBindings(false);
                DoChangeCKEStatus();
            }
            else if (assetType == AppAssetType.AT_Credit)
            {
                // 将 AppCreditPositionData 列表转换为 BatchPositionSellData 列表
                var sourcePositions = list as IEnumerable<AppCreditPositionData>;
                var sellPositions = new List<BatchPositionSellData>();

                foreach (var pos in sourcePositions)
                {
                    var sellData = new BatchPositionSellData();
                    sellData.InvestorID = pos.InvestorID;
                    sellData.ShareholderID = pos.ShareholderID;
                    sellData.ExchangeID = pos.ExchangeID;
                    sellData.SecurityID = pos.SecurityID;
                    sellData.SecurityName = pos.SecurityName;
                    sellData.CurrentPosition = pos.CurrentPosition;
                    sellData.AvailablePosition = pos.AvailablePosition;
                    sellData.ServerID = pos.ServerId;  // 各对象独立ServerId
                    sellData.IsHK = pos.IsHKStock();
                    sellData.IsSelected = true;  // 默认全选
                    sellData.PriceTick = this.PriceTick;  // 继承当前界面的价格Tick值
                    // Same conversion as the stock branch, reading the credit position's own field
                    // names.
                    CalculateExeVolume(sellData);
                    sellPositions.Add(sellData);
                }

                this.bsPosition.DataSource = sellPositions;
                this.bsPosition.ResetBindings(false);
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// 计算卖出数量（根据持仓类型、比例、小单处理类型）
        /// </summary>
        private void CalculateExeVolume(BatchPositionSellData sellData)
        {
            // A ratio of 0 gives volume 0, and the check below deselects the row.
            if (VolumeRatio == 0)
            {
                sellData.ExeVolume = 0;
            }
            else
            {
                // 根据持仓类型选择基础持仓量
                int basePosition = UseCurrentPosition ? sellData.CurrentPosition : sellData.AvailablePosition;
                // Integer division truncates. For example, 1234 shares at 33% gives 40722 / 100 =
                // 407.
                int baseVolume = basePosition * VolumeRatio / 100;

                // 确定交易单位和最小下单量
                int unit = 100;
                // Lot size is the larger of the minimum order volume and the sell unit. It stays
                // 100 when the instrument is not in the dictionary.
                if (assetType == AppAssetType.AT_Stock)
                {
                    var secKey = sellData.SecurityID + "." + sellData.ExchangeIDStr;
                    if (stockInstDict.ContainsKey(secKey))
                    {
                        unit = Math.Max(stockInstDict[secKey].MinLimitOrderBuyVolume, stockInstDict[secKey].OrderSellUnit);
                    }
                }
                else if (assetType == AppAssetType.AT_Credit)
                {
                    var secKey = sellData.SecurityID + "." + sellData.ExchangeIDStr;
                    if (creditInstDict.ContainsKey(secKey))
                    {
                        unit = Math.Max(creditInstDict[secKey].MinLimitOrderBuyVolume, creditInstDict[secKey].SellTradingUnit);
                    }
                }

                // With base 1234, ratio 33 and lot 100: custom gives 407, round up gives
                // ceil(4.07) * 100 = 500, and round down gives 400. Round up is capped at the
                // base, so base 150 at 100% gives 150 instead of 200. Any other index leaves
                // ExeVolume unchanged.
                switch (rgSmallOrderHndType_Sell.SelectedIndex)
                {
                    case 0: // 自定义
                        sellData.ExeVolume = baseVolume;
                        break;
                    case 1: // 向上取整
                        sellData.ExeVolume = Math.Min((int)Math.Ceiling(baseVolume * 1.0 / unit) * unit, basePosition);
                        break;
                    case 2: // 向下取整
                        sellData.ExeVolume = (baseVolume / unit) * unit;
                        break;
                }
            }

            // Also catches a base of 0 or a round down that reaches 0, for example 80 shares with
            // a lot of 100.
            if (sellData.ExeVolume <= 0)
            {
                sellData.IsSelected = false;
            }
        }

        /// <summary>
        /// 设置股票合约字典
        /// </summary>
        public void SetStockInstDict(List<AppInstrumentData> stockInstSrc)
        {
            // Clearing first means a null argument empties the dictionary. Later items with the
            // same PrmKey overwrite earlier ones. Existing rows keep their volumes until the next
            // recalculation.
            stockInstDict.Clear();
            if (stockInstSrc == null) return;

            foreach (var item in stockInstSrc)
            {
                if (item != null && !string.IsNullOrEmpty(item.PrmKey))
                {
                    stockInstDict[item.PrmKey] = item;
                }
            }
        }

        /// <summary>
        /// 设置信用合约字典
        /// </summary>
        public void SetCreditInstDict(List<AppCreditSecurityData> mCreditSecuritySrc)
        {
            // Same rules for credit securities: clear first, skip null or empty keys, and let
            // later duplicates win.
            creditInstDict.Clear();
            if (mCreditSecuritySrc == null) return;

            foreach (var item in mCreditSecuritySrc)
            {
                if (item != null && !string.IsNullOrEmpty(item.PrmKey))
                {
                    creditInstDict[item.PrmKey] = item;
                }
            }
        }

        /// <summary>
        /// 设置资产类型
        /// </summary>
        public void SetAssetType(AppAssetType assetType)
        {
            // Existing rows are not converted or recalculated. Only later pricing, rounding and
            // order calls use the new type.
            this.assetType = assetType;
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Set first so the price loop and any queued CalcItemPrice stop touching the form.
                isDisposed = true;
                // Removes the static subscription taken in the constructor.
                AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
