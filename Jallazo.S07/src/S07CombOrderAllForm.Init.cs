/*
 * One part of a partial batch-order form for credit investors, working over basket rows of
 * S05CombOrderData. The constructor builds the designer controls, styles them and wires events.
 * Load then registers the form with the presenter, asks it for basket data and runs the algorithm,
 * time and investor set-up in a fixed order. The select-all and invert checkboxes rewrite
 * bSelected on every bound row. The price-type and iceberg handlers show, hide or enable input
 * items, then refresh the stored order data.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework;
using System;
using System.Collections.Generic;

namespace Jallazo.S07
{
    // 批量表单: 构造、加载与初始化 (按 S05CombOrderAllForm 补齐)
    public partial class S07CombOrderAllForm : XtraForm, IS07CreditEditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// True only when more than one stock investor is listed; InitInvestors sets it.
        /// </summary>
        private bool continsMoreInverst;
        /// <summary>
        /// Basket data keyed by a string.
        /// </summary>
        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        private readonly List<AppCreditSecurityData> mLkSecuritySrc = new List<AppCreditSecurityData>();
        private string SelBasket = "";
        /// <summary>
        /// Maps a string key to a list of S05CombOrderData rows.
        /// </summary>
        private Dictionary<string, List<S05CombOrderData>> mGBasket_ComSrc = new Dictionary<string, List<S05CombOrderData>>();

        /// <summary>
        /// 算法界面价格类型, 与设计器里 cbTwapPriceType/cbVWAPPriceType 的下拉项一一对应
        /// </summary>
        private Enum[] suanfaPriceType = new Enum[] {
            S05OrderPriceType.Const_ST_PriceType_CounterPart1, S05OrderPriceType.Const_ST_PriceType_CounterPart2, S05OrderPriceType.Const_ST_PriceType_CounterPart3,
            S05OrderPriceType.Const_ST_PriceType_CounterPart4, S05OrderPriceType.Const_ST_PriceType_CounterPart5, S05OrderPriceType.Const_ST_PriceType_FiveAndCancel,
            S05OrderPriceType.Const_ST_PriceType_ownPart1, S05OrderPriceType.Const_ST_PriceType_ownPart2, S05OrderPriceType.Const_ST_PriceType_ownPart3,
            S05OrderPriceType.Const_ST_PriceType_ownPart4, S05OrderPriceType.Const_ST_PriceType_ownPart5, S05OrderPriceType.Const_ST_PriceType_LastPrice,
            S05OrderPriceType.HomeBestPrice, S05OrderPriceType.BestPrice };

        /// <summary>
        /// InitializeComponent must run first because InitGui and every handler below use designer
        /// controls.
        /// </summary>
        public S07CombOrderAllForm(S07CreditPresenter pr)
        {
            InitializeComponent();
            presenter = pr;
            InitGui();

            cmb_allBasket.TextChanged += Cmb_allBasket_TextChanged;
            cmbInvestors.SelectedIndexChanged += CmbInvestors_SelectedIndexChanged;
            rg_InterTimeType.SelectedIndexChanged += Rg_InterTimeType_SelectedIndexChanged;
            rg_VolumeType.SelectedIndexChanged += Rg_VolumeType_SelectedIndexChanged;
            gridViewGBasketItem.CustomRowCellEditForEditing += GridViewGBasketItem_CustomRowCellEditForEditing;
            Load += S07CombOrderAllForm_Load;
        }

        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewGBasketItem);
            // The binding source starts as an empty List<S05CombOrderData>. The selection handlers
            // cast DataSource back to that exact type, so another type would make the cast yield
            // null.
            gBasketItemDataBindingSource.DataSource = new List<S05CombOrderData>(100);

            ceSltAll.CheckedChanged += new EventHandler(CeSltAll_CheckedChanged);
            ceUntiSlt.CheckedChanged += new EventHandler(CeUntiSlt_CheckedChanged);
            cbeTwapInterTime.SelectedIndexChanged += new EventHandler(CbeTwapInterTime_SelectedIndexChanged);
            cbeVwapInterTime.SelectedIndexChanged += new EventHandler(CbeVwapInterTime_SelectedIndexChanged);
        }

        private void S07CombOrderAllForm_Load(object sender, EventArgs e)
        {
            // The form is registered before LoadGBasketData is called, so the presenter already
            // holds this view while it loads.
            presenter.RegisterView(this);
            presenter.LoadGBasketData();
            doSwitchSuanfa();
            InitTime();
            InitInvestors();
            CombOrderGridCellShow("TWAP", false);
            checkEdit29.Checked = true;
            EnableCheckChanged(-1, true);
        }

        private void InitInvestors()
        {
            List<string> investorList = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            // The investor combo is filled only for two or more investors. With one or none,
            // layoutControlItem36 is hidden and the combo is left as it was.
            if (investorList != null && investorList.Count > 1)
            {
                cmbInvestors.Properties.BeginUpdate();
                cmbInvestors.Properties.Items.Clear();
                cmbInvestors.Properties.Items.AddRange(investorList);
                cmbInvestors.Properties.EndUpdate();
                // Defaults to the current investor when the current account asset is Stock;
                // otherwise uses the logged-in stock investor id.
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
            // The grid's investor editor is filled in every case, even with one investor. A null
            // list leaves it empty.
            Ric_InverstorId.BeginUpdate();
            Ric_InverstorId.Items.Clear();
            if (investorList != null)
                Ric_InverstorId.Items.AddRange(investorList);
            Ric_InverstorId.EndUpdate();
        }

        /// <summary>
        /// 报单方式控制: 按价格类型显示/隐藏 价格浮动类型 与 浮动比例
        /// </summary>
        private void DoRadioEditShow(int editIndex)
        {
            // 1 reads cbTwapPriceType and 2 reads cbVWAPPriceType; any other value changes
            // nothing.
            switch (editIndex)
            {
                case 1:
                    {
                        // SelectedIndex indexes the 14-entry suanfaPriceType array, so -1 or an
                        // index above 13 throws. The three layout items always share one
                        // visibility.
                        LayoutVisibility v = RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]) ? LayoutVisibility.Always : LayoutVisibility.Never;
                        layoutControlItem100.Visibility = v;
                        LciDFloat.Visibility = v;
                        layoutControlItem103.Visibility = v;
                    }
                    break;
                case 2:
                    {
                        LayoutVisibility v = RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex]) ? LayoutVisibility.Always : LayoutVisibility.Never;
                        layoutControlItem111.Visibility = v;
                        LciVWAPDFloat.Visibility = v;
                        layoutControlItem112.Visibility = v;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 是否显示涨幅/跳数: 对方价 JMS堆积委托 限价 则不显示
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            // Comparison is by enum value, so an array entry equal in value to one of these four
            // members also hides the float inputs.
            if (priceType == S05OrderPriceType.对方价
               || priceType == S05OrderPriceType.JMS堆积委托
               || priceType == S05OrderPriceType.限价
               || priceType == S05OrderPriceType.S05OrderPriceDefault)
            {
                return false;
            }
            return true;
        }

        private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit cBox = sender as CheckEdit;
            EnableCheckChanged(cBox.Tag, cBox.Checked);
        }

        #region 证券列表组合框点击事件

        /// <summary>
        /// Unchecking ceUntiSlt raises its handler, but since it is then unchecked it only
        /// refreshes status. Unchecking select-all sets every row's bSelected to false.
        /// DoChangeCKEStatus runs even when nothing is bound.
        /// </summary>
        private void CeSltAll_CheckedChanged(object sender, EventArgs e)
        {
            if (gBasketItemDataBindingSource.DataSource != null)
            {
                ceUntiSlt.Checked = false;
                bool exeSelected = ceSltAll.Checked;
                (gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>).ForEach(x => x.bSelected = exeSelected);
                gridViewGBasketItem.RefreshData();
            }
            DoChangeCKEStatus();
        }

        private void CeUntiSlt_CheckedChanged(object sender, EventArgs e)
        {
            if (gBasketItemDataBindingSource.DataSource != null && ceUntiSlt.Checked)
            {
                if (ceSltAll.Checked)
                {
                    // The select-all handler is detached while it is unchecked. Otherwise it would
                    // set every row to false and uncheck ceUntiSlt before the inversion.
                    ceSltAll.CheckedChanged -= new EventHandler(CeSltAll_CheckedChanged);
                    ceSltAll.Checked = false;
                    ceSltAll.CheckedChanged += new EventHandler(CeSltAll_CheckedChanged);
                }
                (gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>).ForEach(x => x.bSelected = !x.bSelected);
                gridViewGBasketItem.RefreshData();
            }
            DoChangeCKEStatus();
        }

        #endregion

        /// <summary>
        /// 冰山: 固定数量(0) 或 最小/最大数量
        /// </summary>
        private void Rg_VolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is fixed quantity: the max item is hidden, and the min spin's enabled state
            // follows rg_VolumeType.
            if (rg_VolumeType.SelectedIndex == 0)
            {
                lc_IMinVolume.Text = "固定数量";
                lc_IMaxVolume.Visibility = LayoutVisibility.Never;
                spinICEMinVolume.Enabled = rg_VolumeType.Enabled;
                spinICEMaxVolume.Enabled = false;
            }
            else
            {
                lc_IMinVolume.Text = "最小数量";
                lc_IMaxVolume.Visibility = LayoutVisibility.Always;
                spinICEMaxVolume.Enabled = true;
                spinICEMinVolume.Enabled = true;
            }
            // Both branches end by refreshing the Iceberg order data.
            DoChangeStandComberOrderData("Iceberg", false);
        }

        /// <summary>
        /// 冰山: 选 1 时不用间隔(0), 否则恢复间隔 60 秒
        /// </summary>
        private void Rg_InterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 disables and hides the interval and sets it to 0. Any other index sets
            // MinValue to 1 before assigning 60, so the value stays within range.
            if (rg_InterTimeType.SelectedIndex == 1)
            {
                spinICEFreq.Text = "0";
                spinICEFreq.Enabled = false;
                spinICEFreq.Properties.MinValue = 0;
                lc_InterTime.Visibility = LayoutVisibility.Never;
            }
            else
            {
                spinICEFreq.Enabled = true;
                spinICEFreq.Properties.MinValue = 1;
                spinICEFreq.Value = 60;
                lc_InterTime.Visibility = LayoutVisibility.Always;
            }
            DoChangeStandComberOrderData("Iceberg", false);
        }
    }
}
