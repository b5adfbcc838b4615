using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl,
        Jallazo.Common.Mvp.IXtraMyAssetView<XtraMyAssetPresenter>
    {

        private void DoChangeCreditTradeCKEStatus(List<AppCreditTradeData> childItms = null)
        {
            if (childItms == null)
            {
                childItms = this.appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;
            }

            if (childItms == null || childItms.Count <= 0)
            {
                return;
            }

            this.ckeCreditTradeBuy.CheckedChanged -= this.CkeCreditTradeBuy_CheckedChanged;
            this.ckeCreditTradeSell.CheckedChanged -= this.CkeCreditTradeSell_CheckedChanged;
            this.ckeCreditTradeCreditBuy.CheckedChanged -= this.CkeCreditTradeCreditBuy_CheckedChanged;
            this.ckeCreditTradeCreditSell.CheckedChanged -= this.CkeCreditTradeCreditSell_CheckedChanged;

            this.ckeCreditTradeSH.CheckedChanged -= this.CkeCreditTradeSH_CheckedChanged;
            this.ckeCreditTradeSZ.CheckedChanged -= this.CkeCreditTradeSZ_CheckedChanged;
            this.ckeCreditTradeBJ.CheckedChanged -= this.CkeCreditTradeBJ_CheckedChanged;


            int buyCount = 0;
            int sellCount = 0;
            int creditBuyCount = 0;
            int creditSellCount = 0;

            int buySelectCount = 0;
            int sellSelectCount = 0;
            int creditBuySelectCount = 0;
            int creditSellSelectCount = 0;

            int shCount = 0;
            int szCount = 0;
            int bjCount = 0;


            int shSelectCount = 0;
            int szSelectCount = 0;
            int bjSelectCount = 0;

            for (int i = 0; i < childItms.Count; i++)
            {
                if (childItms[i].Direction == '0')
                {
                    buyCount++;
                    if (childItms[i].IsSelected)
                    {
                        buySelectCount++;
                    }
                }
                if (childItms[i].Direction == '1')
                {

                    sellCount++;
                    if (childItms[i].IsSelected)
                    {
                        sellSelectCount++;
                    }
                }
                if (childItms[i].Direction == 'i')
                {

                    creditBuyCount++;
                    if (childItms[i].IsSelected)
                    {
                        creditBuySelectCount++;
                    }
                }
                if (childItms[i].Direction == 'j')
                {
                    creditSellCount++;
                    if (childItms[i].IsSelected)
                    {
                        creditSellSelectCount++;
                    }
                }

                char exchangeID = childItms[i].ExchangeID;
                if (exchangeID == '1')
                {
                    shCount++;
                    if (childItms[i].IsSelected)
                    {
                        shSelectCount++;
                    }
                }
                else if (exchangeID == '2')
                {
                    szCount++;
                    if (childItms[i].IsSelected)
                    {
                        szSelectCount++;
                    }
                }
                else if (exchangeID == '4')
                {
                    bjCount++;
                    if (childItms[i].IsSelected)
                    {
                        bjSelectCount++;
                    }
                }
            }
            if (buyCount > 0)
            {
                if (buyCount == buySelectCount)
                {

                    this.ckeCreditTradeBuy.Checked = true;
                    this.ckeCreditTradeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (buySelectCount > 0)
                {
                    this.ckeCreditTradeBuy.Checked = true;
                    this.ckeCreditTradeBuy.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (buySelectCount <= 0)
                {
                    this.ckeCreditTradeBuy.Checked = false;
                    this.ckeCreditTradeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                this.ckeCreditTradeBuy.Checked = false;
            }

            if (sellCount > 0)
            {
                if (sellCount == sellSelectCount)
                {
                    this.ckeCreditTradeSell.Checked = true;
                    this.ckeCreditTradeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (sellSelectCount > 0)
                {
                    this.ckeCreditTradeSell.Checked = true;
                    this.ckeCreditTradeSell.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (sellSelectCount <= 0)
                {
                    this.ckeCreditTradeSell.Checked = false;
                    this.ckeCreditTradeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                this.ckeCreditTradeSell.Checked = false;
            }

            if (creditBuyCount > 0)
            {
                if (creditBuyCount == creditBuySelectCount)
                {
                    this.ckeCreditTradeCreditBuy.Checked = true;
                    this.ckeCreditTradeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (creditBuySelectCount > 0)
                {
                    this.ckeCreditTradeCreditBuy.Checked = true;
                    this.ckeCreditTradeCreditBuy.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (creditBuySelectCount <= 0)
                {
                    this.ckeCreditTradeCreditBuy.Checked = false;
                    this.ckeCreditTradeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                this.ckeCreditTradeCreditBuy.Checked = false;
            }

            if (creditSellCount > 0)
            {
                if (creditSellCount == creditSellSelectCount)
                {
                    this.ckeCreditTradeCreditSell.Checked = true;
                    this.ckeCreditTradeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (creditSellSelectCount > 0)
                {
                    this.ckeCreditTradeCreditSell.Checked = true;
                    this.ckeCreditTradeCreditSell.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (creditSellSelectCount <= 0)
                {
                    this.ckeCreditTradeCreditSell.Checked = false;
                    this.ckeCreditTradeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                this.ckeCreditTradeCreditSell.Checked = false;
            }


            if (shCount > 0)
            {
                if (shCount == shSelectCount)
                {

                    this.ckeCreditTradeSH.Checked = true;
                    this.ckeCreditTradeSH.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (shSelectCount > 0)
                {
                    this.ckeCreditTradeSH.Checked = true;
                    this.ckeCreditTradeSH.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (shSelectCount <= 0)
                {
                    this.ckeCreditTradeSH.Checked = false;
                    this.ckeCreditTradeSH.Properties.Appearance.ForeColor = Color.Gold;

                }
            }
            else
            {
                this.ckeCreditTradeSH.Checked = false;
            }

            if (szCount > 0)
            {
                if (szCount == szSelectCount)
                {
                    this.ckeCreditTradeSZ.Checked = true;
                    this.ckeCreditTradeSZ.Properties.Appearance.ForeColor = Color.Gold;

                }
                else if (szSelectCount > 0)
                {
                    this.ckeCreditTradeSZ.Checked = true;
                    this.ckeCreditTradeSZ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (szSelectCount <= 0)
                {
                    this.ckeCreditTradeSZ.Checked = false;
                    this.ckeCreditTradeSZ.Properties.Appearance.ForeColor = Color.Gold;

                }
            }
            else
            {
                this.ckeCreditTradeSZ.Checked = false;
            }


            if (bjCount > 0)
            {
                if (bjCount == bjSelectCount)
                {
                    this.ckeCreditTradeBJ.Checked = true;
                    this.ckeCreditTradeBJ.Properties.Appearance.ForeColor = Color.Gold;

                }

                else if (bjSelectCount > 0)
                {
                    this.ckeCreditTradeBJ.Checked = true;
                    this.ckeCreditTradeBJ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (bjSelectCount <= 0)
                {
                    this.ckeCreditTradeBJ.Checked = false;
                    this.ckeCreditTradeBJ.Properties.Appearance.ForeColor = Color.Gold;

                }

            }
            else
            {
                this.ckeCreditTradeBJ.Checked = false;
            }

            this.ckeCreditTradeBuy.CheckedChanged += this.CkeCreditTradeBuy_CheckedChanged;
            this.ckeCreditTradeSell.CheckedChanged += this.CkeCreditTradeSell_CheckedChanged;
            this.ckeCreditTradeCreditBuy.CheckedChanged += this.CkeCreditTradeCreditBuy_CheckedChanged;
            this.ckeCreditTradeCreditSell.CheckedChanged += this.CkeCreditTradeCreditSell_CheckedChanged;

            this.ckeCreditTradeSH.CheckedChanged += this.CkeCreditTradeSH_CheckedChanged;
            this.ckeCreditTradeSZ.CheckedChanged += this.CkeCreditTradeSZ_CheckedChanged;
            this.ckeCreditTradeBJ.CheckedChanged += this.CkeCreditTradeBJ_CheckedChanged;

        }

        private void CkeCreditOrderBuy_CheckedChanged(object sender, EventArgs e)
        {

            if (this.appCreditOrderDataBindingSource.DataSource != null)
            {

                List<AppCreditOrderData> childItms = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;

                childItms.ForEach(x =>
                {
                    if (x.Direction == '0')
                    {
                        x.IsSelected = this.ckeCreditOrderBuy.Checked;
                    }
                });
                this.gridViewCreditOrder.RefreshData();


                this.DoChangeCreditOrderCKEStatus(childItms);


            }

        }

        private void CkeCreditOrderCreditBuy_CheckedChanged(object sender, EventArgs e)
        {

            if (this.appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> childItms = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;

                childItms.ForEach(x =>
                {

                    if (x.Direction == 'i')
                    {
                        x.IsSelected = this.ckeCreditOrderCreditBuy.Checked;
                    }

                });
                this.gridViewCreditOrder.RefreshData();
                this.DoChangeCreditOrderCKEStatus(childItms);

            }

        }

        private void CkeCreditOrderSell_CheckedChanged(object sender, EventArgs e)
        {

            if (this.appCreditOrderDataBindingSource.DataSource != null)
            {

                List<AppCreditOrderData> childItms = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.Direction == '1')
                    {
                        x.IsSelected = this.ckeCreditOrderSell.Checked;
                    }
                });
                this.gridViewCreditOrder.RefreshData();
                this.DoChangeCreditOrderCKEStatus(childItms);

            }

        }


        private void CkeCreditOrderCreditSell_CheckedChanged(object sender, EventArgs e)
        {

            if (this.appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> childItms = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.Direction == 'j')
                    {
                        x.IsSelected = this.ckeCreditOrderCreditSell.Checked;
                    }
                });
                this.gridViewCreditOrder.RefreshData();
                this.DoChangeCreditOrderCKEStatus(childItms);
            }

        }

        private void CkeCreditOrderBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> childItms = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.ExchangeID == '4')
                    {
                        x.IsSelected = this.ckeCreditOrderBJ.Checked;
                    }
                });
                this.gridViewCreditOrder.RefreshData();
                this.DoChangeCreditOrderCKEStatus(childItms);
            }
        }

        private void CkeCreditOrderSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.appCreditOrderDataBindingSource.DataSource != null)
            {
                List<AppCreditOrderData> childItms = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.ExchangeID == '2')
                    {
                        x.IsSelected = this.ckeCreditOrderSZ.Checked;
                    }


                });
                this.gridViewCreditOrder.RefreshData();
                this.DoChangeCreditOrderCKEStatus(childItms);
            }
        }

        private void CkeCreditOrderSH_CheckedChanged(object sender, EventArgs e)
        {

            if (this.appCreditOrderDataBindingSource.DataSource != null)
            {

                List<AppCreditOrderData> childItms = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.ExchangeID == '1')
                    {
                        x.IsSelected = this.ckeCreditOrderSH.Checked;
                    }


                });
                this.gridViewCreditOrder.RefreshData();
                this.DoChangeCreditOrderCKEStatus(childItms);
            }
        }


        private void DoChangeCreditOrderCKEStatus(List<AppCreditOrderData> childItms = null)
        {
            if (childItms == null)
            {
                childItms = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
            }

            if (childItms == null || childItms.Count <= 0)
            {
                return;
            }

            this.ckeCreditOrderBuy.CheckedChanged -= this.CkeCreditOrderBuy_CheckedChanged;
            this.ckeCreditOrderSell.CheckedChanged -= this.CkeCreditOrderSell_CheckedChanged;
            this.ckeCreditOrderCreditBuy.CheckedChanged -= this.CkeCreditOrderCreditBuy_CheckedChanged;
            this.ckeCreditOrderCreditSell.CheckedChanged -= this.CkeCreditOrderCreditSell_CheckedChanged;

            this.ckeCreditOrderSH.CheckedChanged -= this.CkeCreditOrderSH_CheckedChanged;
            this.ckeCreditOrderSZ.CheckedChanged -= this.CkeCreditOrderSZ_CheckedChanged;
            this.ckeCreditOrderBJ.CheckedChanged -= this.CkeCreditOrderBJ_CheckedChanged;

            int buyCount = 0;
            int sellCount = 0;
            int creditBuyCount = 0;
            int creditSellCount = 0;

            int buySelectCount = 0;
            int sellSelectCount = 0;
            int creditBuySelectCount = 0;
            int creditSellSelectCount = 0;

            int shCount = 0;
            int szCount = 0;
            int bjCount = 0;

            int shSelectCount = 0;
            int szSelectCount = 0;
            int bjSelectCount = 0;

            for (int i = 0; i < childItms.Count; i++)
            {
                if (childItms[i].Direction == '0')
                {
                    buyCount++;

                    if (childItms[i].IsSelected)
                    {
                        buySelectCount++;
                    }
                }

                if (childItms[i].Direction == '1')
                {

                    sellCount++;

                    if (childItms[i].IsSelected)
                    {
                        sellSelectCount++;
                    }
                }


                if (childItms[i].Direction == 'i')
                {

                    creditBuyCount++;

                    if (childItms[i].IsSelected)
                    {
                        creditBuySelectCount++;
                    }
                }


                if (childItms[i].Direction == 'j')
                {
                    creditSellCount++;

                    if (childItms[i].IsSelected)
                    {
                        creditSellSelectCount++;
                    }
                }

                char exchangeID = childItms[i].ExchangeID;

                if (exchangeID == '1')
                {
                    shCount++;

                    if (childItms[i].IsSelected)
                    {
                        shSelectCount++;
                    }
                }
                else if (exchangeID == '2')
                {
                    szCount++;

                    if (childItms[i].IsSelected)
                    {
                        szSelectCount++;
                    }
                }
                else if (exchangeID == '4')
                {
                    bjCount++;

                    if (childItms[i].IsSelected)
                    {
                        bjSelectCount++;
                    }
                }

            }

            if (buyCount > 0)
            {
                if (buyCount == buySelectCount)
                {

                    this.ckeCreditOrderBuy.Checked = true;
                    this.ckeCreditOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (buySelectCount > 0)
                {
                    this.ckeCreditOrderBuy.Checked = true;
                    this.ckeCreditOrderBuy.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (buySelectCount <= 0)
                {
                    this.ckeCreditOrderBuy.Checked = false;
                    this.ckeCreditOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                this.ckeCreditOrderBuy.Checked = false;
            }

            if (sellCount > 0)
            {
                if (sellCount == sellSelectCount)
                {
                    this.ckeCreditOrderSell.Checked = true;
                    this.ckeCreditOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (sellSelectCount > 0)
                {
                    this.ckeCreditOrderSell.Checked = true;
                    this.ckeCreditOrderSell.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (sellSelectCount <= 0)
                {
                    this.ckeCreditOrderSell.Checked = false;
                    this.ckeCreditOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                this.ckeCreditOrderSell.Checked = false;
            }

            if (creditBuyCount > 0)
            {
                if (creditBuyCount == creditBuySelectCount)
                {
                    this.ckeCreditOrderCreditBuy.Checked = true;
                    this.ckeCreditOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (creditBuySelectCount > 0)
                {
                    this.ckeCreditOrderCreditBuy.Checked = true;
                    this.ckeCreditOrderCreditBuy.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (creditBuySelectCount <= 0)
                {
                    this.ckeCreditOrderCreditBuy.Checked = false;
                    this.ckeCreditOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                this.ckeCreditOrderCreditBuy.Checked = false;
            }

            if (creditSellCount > 0)
            {
                if (creditSellCount == creditSellSelectCount)
                {
                    this.ckeCreditOrderCreditSell.Checked = true;
                    this.ckeCreditOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (creditSellSelectCount > 0)
                {
                    this.ckeCreditOrderCreditSell.Checked = true;
                    this.ckeCreditOrderCreditSell.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (creditSellSelectCount <= 0)
                {
                    this.ckeCreditOrderCreditSell.Checked = false;
                    this.ckeCreditOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                this.ckeCreditOrderCreditSell.Checked = false;
            }


            if (shCount > 0)
            {
                if (shCount == shSelectCount)
                {

                    this.ckeCreditOrderSH.Checked = true;
                    this.ckeCreditOrderSH.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (shSelectCount > 0)
                {
                    this.ckeCreditOrderSH.Checked = true;
                    this.ckeCreditOrderSH.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (shSelectCount <= 0)
                {
                    this.ckeCreditOrderSH.Checked = false;
                    this.ckeCreditOrderSH.Properties.Appearance.ForeColor = Color.Gold;

                }
            }
            else
            {
                this.ckeCreditOrderSH.Checked = false;
            }

            if (szCount > 0)
            {
                if (szCount == szSelectCount)
                {
                    this.ckeCreditOrderSZ.Checked = true;
                    this.ckeCreditOrderSZ.Properties.Appearance.ForeColor = Color.Gold;

                }
                else if (szSelectCount > 0)
                {
                    this.ckeCreditOrderSZ.Checked = true;
                    this.ckeCreditOrderSZ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (szSelectCount <= 0)
                {
                    this.ckeCreditOrderSZ.Checked = false;
                    this.ckeCreditOrderSZ.Properties.Appearance.ForeColor = Color.Gold;

                }
            }
            else
            {
                this.ckeCreditOrderSZ.Checked = false;
            }


            if (bjCount > 0)
            {
                if (bjCount == bjSelectCount)
                {
                    this.ckeCreditOrderBJ.Checked = true;
                    this.ckeCreditOrderBJ.Properties.Appearance.ForeColor = Color.Gold;

                }

                else if (bjSelectCount > 0)
                {
                    this.ckeCreditOrderBJ.Checked = true;
                    this.ckeCreditOrderBJ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (bjSelectCount <= 0)
                {
                    this.ckeCreditOrderBJ.Checked = false;
                    this.ckeCreditOrderBJ.Properties.Appearance.ForeColor = Color.Gold;

                }

            }
            else
            {
                this.ckeCreditOrderBJ.Checked = false;
            }

            this.ckeCreditOrderBuy.CheckedChanged += this.CkeCreditOrderBuy_CheckedChanged;
            this.ckeCreditOrderSell.CheckedChanged += this.CkeCreditOrderSell_CheckedChanged;
            this.ckeCreditOrderCreditBuy.CheckedChanged += this.CkeCreditOrderCreditBuy_CheckedChanged;
            this.ckeCreditOrderCreditSell.CheckedChanged += this.CkeCreditOrderCreditSell_CheckedChanged;

            this.ckeCreditOrderSH.CheckedChanged += this.CkeCreditOrderSH_CheckedChanged;
            this.ckeCreditOrderSZ.CheckedChanged += this.CkeCreditOrderSZ_CheckedChanged;
            this.ckeCreditOrderBJ.CheckedChanged += this.CkeCreditOrderBJ_CheckedChanged;

        }



        private void CkeCreditSOrderBuy_CheckedChanged(object sender, EventArgs e)
        {

            if (this.crtCombOrderDataBindingSource.DataSource != null)
            {

                List<S05CombOrderData> childItms = this.crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;

                childItms.ForEach(x =>
                {
                    if (x.iDirection == '0')
                    {
                        x.IsSecected = this.ckeCreditSOrderBuy.Checked;
                    }
                });
                this.gridViewCrtCombOrder.RefreshData();


                this.DoChangeCreditSOrderCKEStatus(childItms);


            }

        }

        private void CkeCreditSOrderCreditBuy_CheckedChanged(object sender, EventArgs e)
        {

            if (this.crtCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> childItms = this.crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;

                childItms.ForEach(x =>
                {

                    if (x.iDirection == 'i')
                    {
                        x.IsSecected = this.ckeCreditSOrderCreditBuy.Checked;
                    }

                });
                this.gridViewCrtCombOrder.RefreshData();
                this.DoChangeCreditSOrderCKEStatus(childItms);

            }

        }

        private void CkeCreditSOrderSell_CheckedChanged(object sender, EventArgs e)
        {

            if (this.crtCombOrderDataBindingSource.DataSource != null)
            {

                List<S05CombOrderData> childItms = this.crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.iDirection == '1')
                    {
                        x.IsSecected = this.ckeCreditSOrderSell.Checked;
                    }
                });
                this.gridViewCrtCombOrder.RefreshData();
                this.DoChangeCreditSOrderCKEStatus(childItms);

            }

        }


        private void CkeCreditSOrderCreditSell_CheckedChanged(object sender, EventArgs e)
        {

            if (this.crtCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> childItms = this.crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.iDirection == 'j')
                    {
                        x.IsSecected = this.ckeCreditSOrderCreditSell.Checked;
                    }
                });
                this.gridViewCrtCombOrder.RefreshData();
                this.DoChangeCreditSOrderCKEStatus(childItms);
            }

        }

        private void CkeCreditSOrderBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crtCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> childItms = this.crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.iExchangeID == '4')
                    {
                        x.IsSecected = this.ckeCreditSOrderBJ.Checked;
                    }
                });
                this.gridViewCrtCombOrder.RefreshData();
                this.DoChangeCreditSOrderCKEStatus(childItms);
            }
        }

        private void CkeCreditSOrderSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crtCombOrderDataBindingSource.DataSource != null)
            {
                List<S05CombOrderData> childItms = this.crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                childItms.ForEach(x =>
                {
                    if (x.iExchangeID == '2')
                    {
                        x.IsSecected = this.ckeCreditSOrderSZ.Checked;
                    }


                });
                this.gridViewCrtCombOrder.RefreshData();
                this.DoChangeCreditSOrderCKEStatus(childItms);
            }
        }

    }
}
