using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using CrossDllMessage = Jallazo.Common.CrossDllMessage;
namespace Jallazo.Stock
{
    partial class ConditionalBasketTradeForm
    {
        private void InitOrderType()
        {
            cbeOrderType.Properties.BeginUpdate();
            cbeOrderType.Properties.Items.Clear();
            int selectIndex = -1;
            switch (belongOrderTypeIndex)
            {
                case 0:
                    {
                        cbeOrderType.Properties.Items.Add("止盈单");
                        cbeOrderType.Properties.Items.Add("止损单");
                        selectIndex = 0;
                        //显示止盈止损出发条件
                        lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciIncrease.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciAutoAdjustIncrease.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciAutoAdjustIncreaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                        lciBuyOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciSellOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                        //止盈止损提示隐藏
                        lciSCTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciSCCSTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciSCCSSMTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciXPTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;                       
                        lciXPCSTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciXPCSSMTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFTMRTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciHLMCTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFDLMCSTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFTHLSMTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFTHL2Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFTHLSM2Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        Text = "止盈止损篮子(股票)";
                    }
                    break;
                case 1:
                    {
                        cbeOrderType.Properties.Items.Add("止盈单");
                        cbeOrderType.Properties.Items.Add("止损单");
                        selectIndex = 1;
                        //显示止盈止损出发条件
                        lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciIncrease.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciAutoAdjustIncrease.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //股票
                        lciAutoAdjustIncreaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; 


                        lciBuyOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciSellOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                        //止盈止损提示隐藏
                        lciSCTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciSCCSTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciSCCSSMTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciXPTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciXPCSTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciXPCSSMTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFTMRTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciHLMCTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFDLMCSTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFTHLSMTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFTHL2Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciFTHLSM2Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        Text = "止盈止损篮子(股票)";
                    }
                    break;
                case 2:
                    {
                        cbeOrderType.Properties.Items.Add("价格条件单");
                        selectIndex = 0; 
                        //隐藏止盈止损触发条件
                        lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        //股票
                        lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        //股票
                        lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        //股票
                        lciIncrease.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        //股票
                        lciAutoAdjustIncrease.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        //股票
                        lciAutoAdjustIncreaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


                        lciBuyOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciSellOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        //价格提示显示
                        lciSCTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciSCCSTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciSCCSSMTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciXPTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciXPCSTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciXPCSSMTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciFTMRTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciHLMCTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciFDLMCSTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciFTHLSMTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciFTHL2Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciFTHLSM2Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                        Text = "价格条件单(股票)";

                        
                        this.colCondPriceType.Visible = false;
                        this.colPositionHoldingCostPrice.Visible = false;
                        this.colPositionCostPrice.Visible = false;
                        this.colContionPecent.Caption = "触发涨幅(%)";
                        this.repositoryItemComboBox2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        this.coltigger.OptionsColumn.AllowEdit = false;

                    }
                    break;
            }

            cbeOrderType.Properties.EndUpdate();
            cbeOrderType.SelectedIndex = selectIndex;
        }

        private void InitOrderPirceType()
        {
            cbeOrderPriceType.Properties.BeginUpdate();
            cbeOrderPriceType.Properties.Items.Clear();

            var cbItems = new List<string>();

            if (this.belongOrderTypeIndex == 0 || this.belongOrderTypeIndex == 1)
            {
                cbItems.Add("最优五档成交转撤销");
                cbItems.Add("最优五档成交转限价");
                cbItems.Add("固定涨跌幅价");
            }
            if (this.belongOrderTypeIndex == 2)                             
            {                                                               
                if (ceCrossTrans.Checked||ceBrokenTrans.Checked)            
                {                                                           
                    cbItems.Add("最优五档成交转撤销");                      
                    cbItems.Add("最优五档成交转限价");                      
                    cbItems.Add("固定涨跌幅价");                            
                }                                                           
                if (ceReboundBuyTrans.Checked)                              
                {                                                           
                    cbItems.Add("最优五档成交转撤销");                      
                    cbItems.Add("最优五档成交转限价");                      
                    cbItems.Add("固定涨跌幅价");                            
                }                                                           
                if (ceReboundSellTrans.Checked)                             
                {                                                           
                    cbItems.Add("最优五档成交转撤销");                      
                    cbItems.Add("最优五档成交转限价");                      
                    cbItems.Add("固定涨跌幅价");                            
                }                                                           
            }

            foreach (var item in cbItems)
            {
                cbeOrderPriceType.Properties.Items.Add(item);
            }
            var itemsList = TrgOrderPriceTypes.Where(x => x != TTORATstpTriggerOrderPriceTypeType.LimitPrice).Select(x => x.GetEnumFieldDescription()).ToList();
            this.cbeOrderPriceType.Properties.Items.AddRange(itemsList);
            this.cbeOrderPriceType.Properties.Items.Add("涨停价");
            this.cbeOrderPriceType.Properties.Items.Add("跌停价");
            cbeOrderPriceType.Properties.EndUpdate();

            cbeOrderPriceType.SelectedIndex = 0;
        }

        private void InitOrderPirceType(bool isBuy)
        {
            this.repositoryItemComboBox1.Items.BeginUpdate();
            this.repositoryItemComboBox1.Items.Clear();

            var repController = new List<string>();

            if (isBuy)
            {
                repController.Add("最优五档成交转撤销");
                repController.Add("最优五档成交转限价");
            }
            else
            {
                repController.Add("最优五档成交转撤销");
                repController.Add("最优五档成交转限价");
            }

            foreach (var item in repController)
            {
                repositoryItemComboBox1.Items.Add(item);
            }
            var itemsList = TrgOrderPriceTypes.Select(x => x.GetEnumFieldDescription()).ToList();
            this.repositoryItemComboBox1.Items.AddRange(itemsList);
            this.repositoryItemComboBox1.Items.Add("涨停价");
            this.repositoryItemComboBox1.Items.Add("跌停价");
            repositoryItemComboBox1.EndUpdate();

            if (belongOrderTypeIndex == 0 || belongOrderTypeIndex == 1)
            {
                this.repositoryItemComboBox2.Items.BeginUpdate();
                this.repositoryItemComboBox2.Items.Clear();
                var priceItemsList = priceTriggerTypes.Select(x => x.GetEnumFieldDescription()).ToList();
                this.repositoryItemComboBox2.Items.AddRange(priceItemsList);
                repositoryItemComboBox2.EndUpdate();

                this.repositoryItemComboBox3.Items.BeginUpdate();
                this.repositoryItemComboBox3.Items.Clear();
                var priceItemsList2 = CondBasePriceTypes.Select(x => x.GetEnumFieldDescription()).ToList();
                this.repositoryItemComboBox3.Items.AddRange(priceItemsList2);
                repositoryItemComboBox3.EndUpdate();
            }
        }

        private void InitTirgerPriceType()
        {
            if (belongOrderTypeIndex == 0)
            {//止盈单
                priceTriggerTypes = new TTORATstpContingentConditionType[]{
                        TTORATstpContingentConditionType.LastPriceGreaterEqualStopPrice,
                        TTORATstpContingentConditionType.BidPriceGreaterEqualStopPrice,
                        TTORATstpContingentConditionType.AskPriceGreaterEqualStopPrice
                    };
            }
            else if (belongOrderTypeIndex == 1)
            {//止损单
                priceTriggerTypes = new TTORATstpContingentConditionType[]{
                        TTORATstpContingentConditionType.LastPriceLesserEqualStopPrice,
                        TTORATstpContingentConditionType.BidPriceLesserEqualStopPrice,
                        TTORATstpContingentConditionType.AskPriceLesserEqualStopPrice
                    };
            }
            else
            {
                return;
            }

            this.cbeTriggerPriceType.Properties.BeginUpdate();
            this.cbeTriggerPriceType.Properties.Items.Clear();
            foreach (var item in priceTriggerTypes)
            {
                string itemString = item.GetEnumFieldDescription();
                cbeTriggerPriceType.Properties.Items.Add(itemString);
            }
            cbeTriggerPriceType.Properties.EndUpdate();
            cbeTriggerPriceType.SelectedIndex = 0;
        }

        private void InitComboxBoxContent(DevExpress.XtraEditors.ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                string itemUi = String.Format("{0}-{1}", i, values[i].GetEnumFieldDescription());
                cbe.Properties.Items.Add(itemUi);
            }
            cbe.Properties.EndUpdate();

            //默认选择
            cbe.SelectedIndex = 0;
        }

        private void cbeOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (belongOrderTypeIndex)
            {
                case 0:
                case 1:
                    belongOrderTypeIndex = cbeOrderType.SelectedIndex;
                    InitTirgerPriceType();
                    break;
            }
        }

        private void cbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciPriceTip.Visibility = "固定涨跌幅价".Equals(orderPriceTypeStr) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciPriceTip2.Visibility = lciPriceTip.Visibility;
            bool isAReplaceOrderPriceType = TrgOrderPriceTypes.Any(x => x.GetEnumFieldDescription() == orderPriceTypeStr);
            lciPriceTicks.Visibility = isAReplaceOrderPriceType ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTickCount.Visibility = lciPriceTicks.Visibility;
        }

        private void UpdateInputControlForRatio()
        {
            lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        private void UpdateInputControl()
        {

            switch (this.TgtOrderPolicyType)
            {
                case BasketTradePolicyType.RatioRelWeightPolicy:
                    {//按权重比例：只需按比例  基数
                        lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciVolumeOrMoney.Text = "权重金额";
                        lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
                case BasketTradePolicyType.RatioRelVolume2ndPolicy:
                    {//按篮子第二成份股数量(部分成交的数量)：按比例  基数
                        lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
                case BasketTradePolicyType.FixVolumePolicy:
                    {//按固定金额：只需金额
                        lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciVolumeOrMoney.Text = "固定金额";
                        lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
                case BasketTradePolicyType.VolumePolicy:
                    {//按固定数量：只需数量，不显示
                        lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciVolumeOrMoney.Text = "固定数量";
                        lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
                case BasketTradePolicyType.RatioRelGbasketPolicy:
                    {//按全局篮子比例:只需比例
                        var stockBasket = presenter.GenStockPositionBasket(false);

                        if (stockBasket != null)
                        {
                            basketSrc[stockBasket.BasketName] = stockBasket;
                        }
                        cbeBaskets.SelectedIndex = 0;
                        UpdateInputControlForRatio();
                    }
                    break;
                case BasketTradePolicyType.RatioRelHoldPositionPolicy:
                    {//按本地持仓比例(包括查到的现货持仓、本地期现套利持仓)***更新本地篮子，展示本地篮子***，本地篮子需要更新，只需要比例**
                        var hBasket = presenter.GenStockPositionBasket(true);
                        if (hBasket != null)
                        {
                            basketSrc[hBasket.BasketName] = hBasket;
                        }
                        cbeBaskets.SelectedIndex = 0;

                        UpdateInputControlForRatio();
                    }
                    break;
            }
        }
        private void BtMgntBasket_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？","全局篮子管理",MessageBoxButtons.OKCancel)!=DialogResult.OK)
            {
                return;
            }
            var guid = new Guid();
            CrossDllMessage.HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = rstMsg =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.RspImportToLocalBasket)
                {
                    if ((rstMsg as CrossDllMessage.NtfyImportGBasketMsg).guid == guid)
                    {
                        Invoke(new EventHandler((a, b) =>
                        {
                            LoadBasketContent();
                        }));
                    }
                    CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            CrossDllMessage.NtfyImportGBasketMsg maessage = new CrossDllMessage.NtfyImportGBasketMsg(CrossDllMessageType.ReqImportToLocalBasket,guid);
            CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(maessage);
        }

        private void LoadBasketContent()
        {
            basketSrc.Clear();
            var stockBasket = presenter.GenStockPositionBasket(true);
            if (stockBasket != null)
            {
                basketSrc[stockBasket.BasketName] = stockBasket;
            }
            var existingBaskets = presenter.GetExistingBaskets();
            if (existingBaskets != null)
            {
                existingBaskets.ForEach(x =>
                {
                    basketSrc[x.BasketName] = x;
                });
            }

            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();
            cbeBaskets.Properties.Items.AddRange(basketSrc.Keys);
            cbeBaskets.Properties.EndUpdate();
            if (stockBasket !=null)
                cbeBaskets.SelectedIndex = 0;
        }

        private void cbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            var currentName = cbeBaskets.Text;
            if (!string.IsNullOrEmpty(currentName))
            {
                if (currentName == "我的持仓")
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, holdingbasketPolicys);
                }
                else
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketPolicys);
                }
            }
        }
    }
}
