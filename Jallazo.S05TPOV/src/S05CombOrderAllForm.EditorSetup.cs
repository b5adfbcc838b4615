/*
 * Builds and toggles the editors of a combination-order form for several order algorithms. The
 * load handler registers the form with its presenter, loads basket data, fills the investor lists
 * and lays out the grid for TWAP. It then disables every tagged editor group through
 * EnableCheckChanged, keyed by the same tag values the check boxes carry. CombOrderGridCellShow
 * reorders and shows or hides grid columns for the chosen algorithm. The interval combos recompute
 * order data through DoChangeStandComberOrderData. The shareholder cell editor is refilled for
 * each row from that row's investor and exchange.
 */
#region Using Directives
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace Jallazo.S05TPOV
{
  public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
  {
    // 切换算法的方法
    private void DoRadioEditShow(int editIndex)
    {
      // editIndex 1 handles TWAP, 2 handles VWAP and 3 handles the TWAP+ editors; any other value
      // changes nothing. Each case maps its price-type combo's SelectedIndex to suanfaPriceType by
      // position and shows or hides that algorithm's four ratio and offset layout items together.
      // The combo must therefore keep the same order as suanfaPriceType.
      switch (editIndex)
      {
        // TWAP的下单类型
        case 1:
          {
            // The layout items stay hidden whenever RadioTypeShow rejects the selected price type.
            S05OrderPriceType p = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
            if (!RadioTypeShow(p))
            {
              layoutControlItem99.Visibility = LayoutVisibility.Never;
              LciDFloat.Visibility = LayoutVisibility.Never;
              LciTWAPRadioType.Visibility = LayoutVisibility.Never;
              LciTWAPRadioTypePencet.Visibility = LayoutVisibility.Never;            //下拉框
            }
            else
            {
              layoutControlItem99.Visibility = LayoutVisibility.Always;             //正Or负，
              LciDFloat.Visibility = LayoutVisibility.Always;
              LciTWAPRadioType.Visibility = LayoutVisibility.Always;
              LciTWAPRadioTypePencet.Visibility = LayoutVisibility.Always;
            }
          }
          break;
        // VWAP的下单类型
        case 2:
          {
            S05OrderPriceType p = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            if (!RadioTypeShow(p))
            {
              layoutControlItem100.Visibility = LayoutVisibility.Never;
              LciVWAPDFloat.Visibility = LayoutVisibility.Never;
              LciVWAPRadioType.Visibility = LayoutVisibility.Never;
              LciVWAPRadioTypePencet.Visibility = LayoutVisibility.Never;
            }
            else
            {
              layoutControlItem100.Visibility = LayoutVisibility.Always;
              LciVWAPDFloat.Visibility = LayoutVisibility.Always;
              LciVWAPRadioType.Visibility = LayoutVisibility.Always;
              LciVWAPRadioTypePencet.Visibility = LayoutVisibility.Always;
            }
          }
          break;
        case 3:
          {
            S05OrderPriceType p = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            if (!RadioTypeShow(p))
            {
              layoutControlItem44.Visibility = LayoutVisibility.Never;
              lciTWAPAddRadioType.Visibility = LayoutVisibility.Never;
              LciTwapAddDFloat.Visibility = LayoutVisibility.Never;
              LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Never;
            }
            else
            {
              layoutControlItem44.Visibility = LayoutVisibility.Always;
              lciTWAPAddRadioType.Visibility = LayoutVisibility.Always;
              LciTwapAddDFloat.Visibility = LayoutVisibility.Always;
              LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Always;
            }
          }
          break;
        default:
          break;
      }
    }

    // 初始化拆分间隔时间下拉框
    private void InitiInterTimeSpainEdit()
    {
      // The three interval spins accept whole seconds from 3 to 600, and the same bounds are used
      // for TPOV, TWAP and VWAP.
      spinTPOVFreq.Properties.MaxValue = 600;
      spinTPOVFreq.Properties.MinValue = 3;

      spinTWAPFreq.Properties.MaxValue = 600;
      spinTWAPFreq.Properties.MinValue = 3;

      spinVWAPFreq.Properties.MaxValue = 600;
      spinVWAPFreq.Properties.MinValue = 3;
    }

    private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
    {
      // BeginUpdate and EndUpdate batch the clear and refill so the combo repaints once.
      cbe.Properties.BeginUpdate();
      cbe.Properties.Items.Clear();
      for (int i = 0; i < values.Length; i++)
        cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
      cbe.Properties.EndUpdate();
      // The default selection is looked up in suanfaPriceType, not in values. It matches the new
      // items only when values has suanfaPriceType's order.
      cbe.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, S05OrderPriceType.LastTrade);
    }
    /// <summary>
    /// Index 0 of the interval combo shows the tip and forces the spin back to 30 before
    /// recomputing. Every other index recomputes with the spin's current value.
    /// </summary>
    private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
    {
      // 少于
      lcTwapInterTip.Visibility = cbeTwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
      if (cbeTwapInterTime.SelectedIndex == 0)
      {
        // The value is written before the recompute, so DoChangeStandComberOrderData sees 30
        // rather than the old interval.
        spinTWAPFreq.Value = 30;
        DoChangeStandComberOrderData("TWAP", false, false);
        return;
      }
      DoChangeStandComberOrderData("TWAP", false, false);
    }
    /// <summary>
    /// Follows the TWAP handler, using the VWAP spin and the "VWAP" key.
    /// </summary>
    private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
    {
      // 少于
      lcVwapInterTip.Visibility = cbeVwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
      if (cbeVwapInterTime.SelectedIndex == 0)
      {
        spinVWAPFreq.Value = 30;
        DoChangeStandComberOrderData("VWAP", false, false);
        return;
      }
      DoChangeStandComberOrderData("VWAP", false, false);
    }
    /// <summary>
    /// Follows the TWAP handler for TWAP+. After load, the spin's EditValueChanged handler is
    /// attached, so assigning 30 here also raises it.
    /// </summary>
    private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
    {
      // 少于
      lcTwapAddInterTip.Visibility = cbeTwapAddInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
      if (cbeTwapAddInterTime.SelectedIndex == 0)
      {
        spinTWAPAddFreq.Value = 30;
        DoChangeStandComberOrderData("TWAP+", false, false);
        return;
      }
      DoChangeStandComberOrderData("TWAP+", false, false);
    }

    /// <summary>
    /// When the instrument key resolves to no security, 30 is returned, which is the same default
    /// the interval combos apply. Otherwise the calculation is delegated to PresenterHelper with
    /// its fifth argument fixed to true.
    /// </summary>
    public int CalcateInterTime(string key, DateTime startTime, DateTime endTime, int pVolume, bool islimitPriceType)
    {
      AppInstrumentData inst = null;
      inst = PresenterHelper.FindSecurity(key);

      if (inst == null)
      {
        return 30;
      }
      else
      {
        return PresenterHelper.CalculateInterTime(inst, startTime, endTime, pVolume, true, islimitPriceType);
      }
    }

    /// <summary>
    /// The check box's Tag selects the editor group. EnableCheckChanged compares tag.ToString(), so
    /// either an int or a string tag works, and the sender must be a CheckEdit.
    /// </summary>
    private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
    {
      CheckEdit cBox = sender as CheckEdit;
      EnableCheckChanged(cBox.Tag, cBox.Checked);
    }

    private void S05NewCombOrderForm_Load(object sender, System.EventArgs e)
    {
      // The view is registered before data loading, so the presenter already holds this form when
      // LoadGBasketData runs.
      presenter.RegisterView(this);
      presenter.LoadGBasketData();
      doSwitchSuanfa();
      InitTime();
      InitInvestors();
      // The grid starts in the TWAP column layout. The direction radio group, tag -1, is enabled,
      // while everything else is switched off below.
      CombOrderGridCellShow("TWAP", false);
      checkEdit35.Checked = true;
      EnableCheckChanged(-1, true);

      // The array holds tags 1 through 42. Tags 26–29, 38 and 39 match no case in
      // EnableCheckChanged and are ignored, so the effect is to disable every listed editor group.
      int[] i = new int[42];
      // 私有列表
      for (int n = 0; n < i.Length; n++)
      {
        i[n] = (n + 1);
        EnableCheckChanged(i[n], false);
      }

      // Selecting 0 and then 1 guarantees a SelectedIndexChanged ends on index 1, even when the
      // combo already sat on 1.
      cmbTwapAddRadioType.SelectedIndex = 0;
      cmbTwapAddRadioType.SelectedIndex = 1;

      cmbIceRadioType.SelectedIndex = 0;
      cmbIceRadioType.SelectedIndex = 1;

      // These three handlers are attached last, so values set earlier during load do not reach
      // them.
      timeTWAPAddStart.EditValueChanged += new EventHandler(this.timeTWAPAddStart_EditValueChanged);
      timeTWAPAddEnd.EditValueChanged += new EventHandler(this.timeTWAPAddEnd_EditValueChanged);
      spinTWAPAddFreq.EditValueChanged += new EventHandler(this.spinTWAPAddFreq_EditValueChanged);
    }
    public bool IsHandleCrete()
    {
      // Exposes the form's IsHandleCreated flag through the view interface.
      return this.IsHandleCreated;
    }
    private void InitInvestors()
    {
      #region 初始化作用资金账号下拉框
      // HideTextEditor limits the combo to picking from the list; free text cannot be typed.
      cmbInvestors.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      cmbInvestors.Properties.BeginUpdate();
      cmbInvestors.Properties.Items.Clear();
      cmbInvestors.Properties.Items.AddRange(LoginAccountManager.Default.GetInvestors(AppAssetType.Stock,true));    // 暂时先写股票
      cmbInvestors.Properties.EndUpdate();
      List<string> investorList = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);                    // 暂时先写股票
      // With two or more stock investors, the current investor is preselected and the investor
      // selector stays visible. Otherwise continsMoreInverst is false and layoutControlItem36 is
      // hidden.
      if (investorList != null && investorList.Count > 1)
      {
        Ric_InverstorId.Items.AddRange(LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true));     // 暂时先写股票

        // The current investor ID applies only when the logged-in asset is stock; otherwise the
        // stored stock investor ID is used.
        if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Stock)
          cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
        else
          cmbInvestors.Text = Global.LoginedStockInvestorID;

        continsMoreInverst = true;
      }
      else
      {
        continsMoreInverst = false;
        layoutControlItem36.Visibility = LayoutVisibility.Never;
      }
      // The repository combo is cleared and refilled on every call, so its final item list is this
      // single fill.
      Ric_InverstorId.BeginUpdate();
      Ric_InverstorId.Items.Clear();
      Ric_InverstorId.Items.AddRange(LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true));     // 暂时先写股票
      Ric_InverstorId.EndUpdate();
      #endregion
    }
    private void GridViewTjd_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
      if (e.Column == colShareHolder)
      {
        // GetDataSourceRowIndex turns the visual row handle into an index into the bound list. A
        // negative result means no data row, and the editor is then left untouched.
        int iRow = gridViewGBasketItem.GetDataSourceRowIndex(e.RowHandle);
        List<S05CombOrderData> dataSource = gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>;
        if (iRow >= 0)
        {
          S05CombOrderData rtSvrOrder = dataSource[iRow];
          // Shareholder accounts depend on both the row's investor and its exchange, so the
          // choices can differ from row to row.
          List<string> ret = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, rtSvrOrder.InvestorID, rtSvrOrder.iExchangeID);
          // When no accounts come back, the editor keeps whatever items it held before.
          if (ret != null && ret.Count > 0)
          {
            RepositoryItemComboBox item = e.RepositoryItem as RepositoryItemComboBox;
            item.BeginUpdate();
            item.Items.Clear();
            item.Items.AddRange(ret.ToArray());
            item.EndUpdate();
          }
        }
      }
    }


    /// <summary>
    /// Applies the same per-row shareholder fill as GridViewTjd_CustomRowCellEdit, for the editing
    /// event.
    /// </summary>
    private void GridViewGBasketItem_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
      if (e.Column == colShareHolder)
      {
        int iRow = gridViewGBasketItem.GetDataSourceRowIndex(e.RowHandle);
        List<S05CombOrderData> dataSource = gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>;
        if (iRow >= 0)
        {
          S05CombOrderData rtSvrOrder = dataSource[iRow];
          List<string> ret = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, rtSvrOrder.InvestorID, rtSvrOrder.iExchangeID);
          if (ret != null && ret.Count > 0)
          {
            RepositoryItemComboBox item = e.RepositoryItem as RepositoryItemComboBox;
            item.BeginUpdate();
            item.Items.Clear();
            item.Items.AddRange(ret.ToArray());
            item.EndUpdate();
          }
        }
      }
    }

    // 通过组合指令类型来动态显示对应的下单模块
    private void CombOrderGridCellShow(string suanfa, bool isCheck = true)
    {
      // 公共要显示的列 
      // 做相应的调整
      int index = 0;
      // The shared leading columns take positions 0 through 8 via the running index. Each
      // algorithm then appends its own columns from 9. For "TWAP", for example, begin time is 9,
      // end time 10, price type 11, spin 12, ratio 13 and volume type 14.
      colSelected.VisibleIndex = 0;
      colInverstorId.VisibleIndex = ++index;
      colShareHolder.VisibleIndex = ++index;
      colStockID.VisibleIndex = ++index;
      colExchangeID.VisibleIndex = ++index;
      gr_Dirtction.VisibleIndex = ++index;
      colExeVol.VisibleIndex = ++index;
      colVolume.VisibleIndex = ++index;
      gr_Suanfa.VisibleIndex = ++index;
      // The available-volume column is hidden for every algorithm.
      colAvabVol.Visible = false;
      // Keys match exactly and are case-sensitive. An unmatched key only sets the leading columns,
      // and any column a case does not touch keeps its state from the previous call.
      switch (suanfa)
      {
        case "TWAP":
          {
            gr_BeginDate.Visible = false;
            gr_EndDate.Visible = false;
            gr_CFSD.Visible = false;
            gr_ZXBL.Visible = false;
            gr_SendType.Visible = false;
            gr_SingleMinVol.Visible = false;
            gr_SingleMaxVol.Visible = false;
            gr_FinalTrade.Visible = false;

            gr_BeginTime.Visible = true;
            gr_EndTime.Visible = true;
            gr_PriceType.Visible = true;
            gr_Dradio.Visible = true;             // true
            gr_Spin.Visible = true;
            gr_VolumeType.Visible = true;

            gr_BeginTime.VisibleIndex = ++index;
            gr_EndTime.VisibleIndex = ++index;
            gr_PriceType.VisibleIndex = ++index;
            gr_Spin.VisibleIndex = ++index;
            gr_Dradio.VisibleIndex = ++index;
            gr_VolumeType.VisibleIndex = ++index;
            break;
          }
        case "TWAP+":
          {
            gr_BeginDate.Visible = false;
            gr_EndDate.Visible = false;
            gr_CFSD.Visible = false;
            gr_ZXBL.Visible = false;
            gr_SendType.Visible = false;

            gr_BeginTime.Visible = true;
            gr_EndTime.Visible = true;
            gr_PriceType.Visible = true;
            gr_Dradio.Visible = true;             // true
            gr_Spin.Visible = true;
            gr_VolumeType.Visible = true;

            gr_SingleMinVol.Visible = true;
            gr_SingleMaxVol.Visible = true;
            gr_FinalTrade.Visible = true;

            gr_BeginTime.VisibleIndex = ++index;
            gr_EndTime.VisibleIndex = ++index;
            gr_PriceType.VisibleIndex = ++index;
            gr_Spin.VisibleIndex = ++index;
            gr_Dradio.VisibleIndex = ++index;
            gr_VolumeType.VisibleIndex = ++index;
            gr_SingleMinVol.VisibleIndex = ++index;
            gr_SingleMaxVol.VisibleIndex = ++index;
            gr_FinalTrade.VisibleIndex = ++index;
            break;
          }
        case "POV":
          {
            gr_BeginDate.Visible = false;
            gr_EndDate.Visible = false;
            gr_BeginTime.Visible = false;
            gr_EndTime.Visible = false;
            gr_PriceType.Visible = false;
            gr_SendType.Visible = false;
            gr_VolumeType.Visible = false;
            gr_Dradio.Visible = false;
            gr_SingleMinVol.Visible = false;
            gr_SingleMaxVol.Visible = false;
            gr_FinalTrade.Visible = false;

            gr_Spin.Visible = true;
            gr_CFSD.Visible = true;
            gr_ZXBL.Visible = true;

            // POV shows only the interval spin and its two POV columns after the shared ones.
            gr_Spin.VisibleIndex = ++index;
            gr_CFSD.VisibleIndex = ++index;
            gr_ZXBL.VisibleIndex = ++index;
            break;
          }
        case "VWAP":
          {
            gr_CFSD.Visible = false;
            gr_ZXBL.Visible = false;
            gr_SendType.Visible = false;
            gr_SingleMinVol.Visible = false;
            gr_SingleMaxVol.Visible = false;
            gr_FinalTrade.Visible = false;

            gr_BeginDate.Visible = true;
            gr_EndDate.Visible = true;
            gr_BeginTime.Visible = true;
            gr_EndTime.Visible = true;
            gr_PriceType.Visible = true;
            gr_Spin.Visible = true;
            gr_VolumeType.Visible = true;
            gr_Dradio.Visible = true;             // true

            // VWAP is the only layout shown with begin and end dates. Here volume type comes
            // before the ratio column, the reverse of TWAP.
            gr_BeginDate.VisibleIndex = ++index;
            gr_EndDate.VisibleIndex = ++index;
            gr_BeginTime.VisibleIndex = ++index;
            gr_EndTime.VisibleIndex = ++index;
            gr_PriceType.VisibleIndex = ++index;
            gr_Spin.VisibleIndex = ++index;
            gr_VolumeType.VisibleIndex = ++index;
            gr_Dradio.VisibleIndex = ++index;
            break;
          }
        case "VWAPPLUS":
          {
            // These cases change Visible only and assign no VisibleIndex, and they leave the spin,
            // ratio and volume-limit columns as they were.
            gr_BeginDate.Visible = true;
            gr_EndDate.Visible = true;
            gr_CFSD.Visible = false;
            gr_ZXBL.Visible = false;
            gr_BeginTime.Visible = true;
            gr_EndTime.Visible = true;
            gr_SendType.Visible = false;
            gr_VolumeType.Visible = false;
            gr_PriceType.Visible = false;
            break;
          }
        case "TWAPOV":
          {
            gr_BeginDate.Visible = false;
            gr_EndDate.Visible = false;
            gr_CFSD.Visible = true;
            gr_ZXBL.Visible = true;
            gr_BeginTime.Visible = true;
            gr_EndTime.Visible = true;
            gr_PriceType.Visible = false;
            gr_PriceType.Visible = false;
            gr_SendType.Visible = false;
            gr_VolumeType.Visible = false;
            break;
          }
        case "TWAPPLUS":
          {
            gr_BeginDate.Visible = false;
            gr_EndDate.Visible = false;
            gr_CFSD.Visible = false;
            gr_ZXBL.Visible = false;
            gr_BeginTime.Visible = true;
            gr_EndTime.Visible = true;
            gr_PriceType.Visible = false;
            gr_PriceType.Visible = false;
            gr_SendType.Visible = false;
            gr_VolumeType.Visible = false;
            break;
          }
        case "Iceberg":
          {
            gr_BeginDate.Visible = false;
            gr_EndDate.Visible = false;
            gr_CFSD.Visible = false;
            gr_ZXBL.Visible = false;
            gr_VolumeType.Visible = false;
            gr_FinalTrade.Visible = false;

            gr_Dradio.Visible = true;
            gr_BeginTime.Visible = true;
            gr_EndTime.Visible = true;
            gr_PriceType.Visible = true;
            gr_Spin.Visible = true;
            gr_SendType.Visible = true;
            gr_SingleMinVol.Visible = true;
            gr_SingleMaxVol.Visible = true;

            // Iceberg puts the ratio column first, before the time columns, and adds the send-type
            // and single-order volume columns.
            gr_Dradio.VisibleIndex = ++index;
            gr_BeginTime.VisibleIndex = ++index;
            gr_EndTime.VisibleIndex = ++index;
            gr_PriceType.VisibleIndex = ++index;
            gr_Spin.VisibleIndex = ++index;
            gr_SendType.VisibleIndex = ++index;
            gr_SingleMinVol.VisibleIndex = ++index;
            gr_SingleMaxVol.VisibleIndex = ++index;
            break;
          }
        default:
          break;
      }
      // Column widths are refit after the visibility changes so newly shown columns size to their
      // content.
      gridViewGBasketItem.BestFitColumns();
    }

    public void EnableCheckChanged(Object tag, bool enable)
    {
      // Each tag maps to one editor or a linked pair. Tags -1 to 25 cover the algorithm settings,
      // 30–32 the price ratios, and 33–42 TWAP+. A tag with no case does nothing.
      switch (tag.ToString())
      {
        #region 组合指令-------------------------------------------------------------------------
        case "-1":
          rg_Direction.Enabled = enable;
          break;
        case "1":
          cmbTPOVDepth.Enabled = enable;
          break;
        case "2":
          spinTPOVRatio.Enabled = enable;
          break;
        case "3":
          spinTPOVFreq.Enabled = enable;
          break;
        case "4":
          timeTWAPStart.Enabled = enable;
          break;
        case "5":
          timeTWAPEnd.Enabled = enable;
          break;
        case "6":
          cbeTwapInterTime.Enabled = enable;
          spinTWAPFreq.Enabled = enable;
          break;
        case "7":
          cbTwapPriceType.Enabled = enable;
          break;
        case "8":
          cbVolumeType.Enabled = enable;
          break;
        case "9":
          dateVWAPStart.Enabled = enable;
          break;
        case "10":
          dateVWAPEnd.Enabled = enable;
          break;
        case "11":
          timeVWAPStart.Enabled = enable;
          break;
        case "12":
          timeVWAPEnd.Enabled = enable;
          break;
        case "13":
          spinVWAPFreq.Enabled = enable;
          cbeVwapInterTime.Enabled = enable;
          break;
        case "14":
          cbVWAPPriceType.Enabled = enable;
          break;
        case "15":
          cbVWAPVolumeType.Enabled = enable;
          break;
        case "16":
          timeICEStart.Enabled = enable;
          break;
        case "17":
          timeICEEnd.Enabled = enable;
          break;
        case "18":
          // Enabling with index 0 replays the interval-type handler and checks checkEdit19.
          // Disabling always unchecks it, so the frequency spin follows this group.
          rg_InterTimeType.Enabled = enable;
          // 单独处理
          if (enable && rg_InterTimeType.SelectedIndex == 0)
          {
            this.Rg_InterTimeType_SelectedIndexChanged(null, null);
            checkEdit19.Checked = true;
          }
          if (!enable)
            checkEdit19.Checked = false;
          break;
        case "19":
          // 不开启拆分间隔时间，那么就给关闭
          if (!checkEdit18.Checked)
          {
            enable = false;
            checkEdit19.Checked = false;
          }
          if (checkEdit18.Checked && rg_InterTimeType.SelectedIndex == 1)
          {
            enable = false;
            checkEdit19.Checked = false;
          }
          spinICEFreq.Enabled = enable;
          break;
        case "20":
          cbICEPriceType.Enabled = enable;
          break;
        case "21":
          spinICEPriceTick.Enabled = enable;
          this.cmbIceRadioType.Enabled = enable;
          break;
        case "22":
          // When enabled, the min and max volume spins take their state from the volume-type
          // handler; when disabled, both are turned off directly.
          rg_VolumeType.Enabled = enable;
          // 单独处理
          if (enable)
            this.Rg_VolumeType_SelectedIndexChanged(null, null);
          else
          {
            spinICEMinVolume.Enabled = enable;
            spinICEMaxVolume.Enabled = enable;
          }
          break;
        case "23":
          cbICEVolumeType.Enabled = enable;
          break;
        case "24":
          // The retry type and retry count are switched as a pair for TWAP, and tag 25 does the
          // same for VWAP.
          cmbTwapErroTryType.Enabled = enable;
          spTWAPErroNum.Enabled = enable;
          break;
        case "25":
          cmbVwapErroTryType.Enabled = enable;
          spVWAPErroNum.Enabled = enable;
          break;
        #endregion
        #region 价格
        case "30":
          // The price-ratio tags 31 and 32 also switch the matching positive/negative combo
          // together with the ratio spin.
          spTPOVRatio.Enabled = enable;
          break;
        case "31":
          spTWAPRatio.Enabled = enable;
          this.cmbTwapRadioType.Enabled = enable;
          break;
        case "32":
          spVWAPRatio.Enabled = enable;
          this.cmbVwapRadioType.Enabled = enable;
          break;
        #endregion
        #region 组合指令类型TWAP+-------------------------------------------------------------------------
        case "33":
          timeTWAPAddStart.Enabled = enable;
          break;
        case "34":
          timeTWAPAddEnd.Enabled = enable;
          break;
        case "35":
          // The TWAP+ interval spin and its interval-choice combo are enabled or disabled
          // together, as with tags 6 and 13.
          spinTWAPAddFreq.Enabled = enable;
          this.cbeTwapAddInterTime.Enabled = enable;
          break;
        case "36":
          cbTwapAddPriceType.Enabled = enable;
          break;
        case "37":
          cmbTwapAddRadioType.Enabled = enable;
          spTWAPAddRatio.Enabled = enable;
          break;
        case "40":
          cbTwapAddVolumeType.Enabled = enable;
          break;
        case "41":
          cbeTwapAddLeftVolTradeType.Enabled = enable;
          break;
        case "42":
          cbeTwapAddAutoVol.Enabled = enable;
          break;

        #endregion
      }
    }
    private void ColShareHolder_SelectedIndexChanged(object sender, EventArgs e)
    {
      ComboBoxEdit cmbBox = sender as ComboBoxEdit;
      int selectedIndex = cmbBox.SelectedIndex;
    }
  }
}
