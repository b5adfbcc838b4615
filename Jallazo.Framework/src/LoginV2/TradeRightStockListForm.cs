/*
 * Edits one of four security lists in the private settings. The constructor picks the asset type's
 * TradeRightConfig, then uses the allow/forbid and buy/sell flags to choose which list to load.
 * All adds and removes work on a copy held in securities, so the config is unchanged until Save
 * writes the copy back through SetList, persists it with SaveCfgToDrive and closes. Closing the
 * form any other way discards the edits. RefreshList rebuilds the list box after every change, so
 * its rows stay in the same order as securities.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Framework.LoginV2
{
    /// <summary>
    /// 交易权限证券列表: 编辑某市场买入或卖出的"允许部分"(Securitis_AP_*)或"禁止部分"(Securitis_FP_*)证券，保存到私有配置
    /// </summary>
    public class TradeRightStockListForm : XtraForm
    {
        private readonly TradeRightConfig tradeRightConfig;
        private readonly bool isAllowList;
        private readonly bool isBuy;
        /// <summary>
        /// Working copy whose order matches the lbSecurities rows one to one, which BtnRemove_Click
        /// relies on.
        /// </summary>
        private readonly List<TradeRightSecurity> securities;

        private TextEdit teSecurityId;
        private SimpleButton btnAdd;
        private SimpleButton btnRemove;
        private SimpleButton btnSave;
        private ListBox lbSecurities;

        public TradeRightStockListForm(TradeRightType rightType, bool isBuy, AppAssetType assetType)
        {
            InitializeComponent();
            this.isBuy = isBuy;
            // Any rightType other than AllowPart is treated as the forbidden list.
            this.isAllowList = rightType == TradeRightType.AllowPart;
            this.tradeRightConfig = GetTradeRightConfig(assetType);
            this.Text = (isAllowList ? "允许" : "禁止") + (isBuy ? "买入" : "卖出") + "的证券列表";
            // A null stored list starts empty, and copying it means edits do not reach the stored
            // list before Save.
            this.securities = new List<TradeRightSecurity>(GetList() ?? new List<TradeRightSecurity>());
            RefreshList();

            this.btnAdd.Click += BtnAdd_Click;
            this.btnRemove.Click += BtnRemove_Click;
            this.btnSave.Click += BtnSave_Click;
        }

        /// <summary>
        /// FStk, CTP and OPT map to CreditConfig, FutureConfig and OptionConfig; every other asset
        /// type uses StockConfig.
        /// </summary>
        private static TradeRightConfig GetTradeRightConfig(AppAssetType assetType)
        {
            PrivateSettingConfig setting = PrivateSettingConfigManager.PrivateSetting;
            switch (assetType)
            {
                case AppAssetType.FStk:
                    return setting.CreditConfig.TradeRightConfig;
                case AppAssetType.CTP:
                    return setting.FutureConfig.TradeRightConfig;
                case AppAssetType.OPT:
                    return setting.OptionConfig.TradeRightConfig;
                default:
                    return setting.StockConfig.TradeRightConfig;
            }
        }

        /// <summary>
        /// Two flags select one of four lists. For example, isAllowList false with isBuy true gives
        /// Securitis_FP_Buy. The constructor treats a null result as empty.
        /// </summary>
        private List<TradeRightSecurity> GetList()
        {
            if (isAllowList)
                return isBuy ? tradeRightConfig.Securitis_AP_Buy : tradeRightConfig.Securitis_AP_Sell;
            return isBuy ? tradeRightConfig.Securitis_FP_Buy : tradeRightConfig.Securitis_FP_Sell;
        }

        /// <summary>
        /// Mirrors GetList by assigning the same property that GetList reads, so a saved list is
        /// what the next form opens with.
        /// </summary>
        private void SetList(List<TradeRightSecurity> list)
        {
            if (isAllowList)
            {
                if (isBuy) tradeRightConfig.Securitis_AP_Buy = list; else tradeRightConfig.Securitis_AP_Sell = list;
            }
            else
            {
                if (isBuy) tradeRightConfig.Securitis_FP_Buy = list; else tradeRightConfig.Securitis_FP_Sell = list;
            }
        }

        private void RefreshList()
        {
            lbSecurities.Items.Clear();
            foreach (TradeRightSecurity item in securities)
            {
                lbSecurities.Items.Add(item.SecurityId + "  " + item.SecurityName + "  " + item.ExchangeChn);
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            string securityId = teSecurityId.Text.Trim();
            if (string.IsNullOrEmpty(securityId)) return;
            // Looks up an exact security ID across all instruments and takes the first match, so
            // an ID listed on two exchanges resolves to whichever comes first. A null instrument
            // collection counts as not found.
            SwInstrumentSmpInfo inst = SwBaseDataCollector.Instance.GetSwInstruments()?.FirstOrDefault(x => x.sSecurityId == securityId);
            if (inst == null)
            {
                XtraMessageBox.Show("未找到证券" + securityId, "提示");
                return;
            }
            // A duplicate, matched by ID plus exchange, is silently ignored and the typed text is
            // left in place.
            if (securities.Any(x => x.SecurityId == inst.sSecurityId && x.ExchangeId == inst.sExchangeId)) return;
            securities.Add(new TradeRightSecurity()
            {
                SecurityId = inst.sSecurityId,
                SecurityName = inst.sSecurityName,
                ExchangeId = inst.sExchangeId,
                ExchangeChn = inst.chnExchange
            });
            teSecurityId.Text = string.Empty;
            RefreshList();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            // No selection gives -1. Otherwise the row index is used directly on securities,
            // because RefreshList keeps both in the same order.
            if (lbSecurities.SelectedIndex < 0) return;
            securities.RemoveAt(lbSecurities.SelectedIndex);
            RefreshList();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // This is the only point where edits reach the config and the drive. The working list
            // itself is assigned, not a copy.
            SetList(securities);
            PrivateSettingConfigManager.SaveCfgToDrive();
            this.Close();
        }

        private void InitializeComponent()
        {
            this.teSecurityId = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.btnRemove = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.lbSecurities = new ListBox();
            this.SuspendLayout();
            // 
            // teSecurityId
            // 
            this.teSecurityId.Location = new Point(12, 12);
            this.teSecurityId.Name = "teSecurityId";
            this.teSecurityId.Size = new Size(160, 24);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(180, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(70, 26);
            this.btnAdd.Text = "添加";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new Point(258, 11);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(70, 26);
            this.btnRemove.Text = "删除";
            // 
            // lbSecurities
            // 
            this.lbSecurities.Location = new Point(12, 44);
            this.lbSecurities.Name = "lbSecurities";
            this.lbSecurities.Size = new Size(316, 240);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(248, 292);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 26);
            this.btnSave.Text = "保存";
            // 
            // TradeRightStockListForm
            // 
            this.ClientSize = new Size(340, 330);
            this.Controls.Add(this.teSecurityId);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.lbSecurities);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TradeRightStockListForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
