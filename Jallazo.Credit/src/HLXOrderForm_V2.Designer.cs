using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using Jallazo.Credit;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        private void BtnLimitDownBuy_MouseClick(object sender, MouseEventArgs e)
        {

            //查看当前有没有选中持仓，
            List<AppCreditPositionData> listSelectedItem = new List<AppCreditPositionData>();

            int num = gridViewPosition.RowCount;
            for (int i = 0; i < num; i++)
            {
                AppCreditPositionData rowData = (AppCreditPositionData)this.gridViewPosition.GetRow(i);
                if (rowData.IsSelected == true)
                {
                    if (rowData.IsLimitDown() == true)
                    {
                        {
                            listSelectedItem.Add(rowData);
                        }
                    }

                 }
            }

            if (listSelectedItem.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            string strTitle = string.Empty;
            if (listSelectedItem.Count == 1)
            {
                strTitle = listSelectedItem[0].SecurityName + "(" + listSelectedItem[0].SecurityIDTx + ")";
            }
            else if (listSelectedItem.Count == 2)
            {
                strTitle = listSelectedItem[0].SecurityName + "(" + listSelectedItem[0].SecurityIDTx + ")," + listSelectedItem[1].SecurityName + "(" + listSelectedItem[1].SecurityIDTx + ")";
            }
            else
            {
                strTitle = listSelectedItem[0].SecurityName + "(" + listSelectedItem[0].SecurityIDTx + ")," + listSelectedItem[1].SecurityName + "(" + listSelectedItem[1].SecurityIDTx + ")等";
            }
            if (MessageBox.Show("确认要对" + strTitle + "创建翘板买入？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var orderService = CondOrderService.LocalCondAuditing;
                if (Global.SkV2CreditLogined())
                {
                    orderService = CondOrderService.CRDV2CondAuditing;
                }
                else if(Global.SkCreditLogined())
                {
                    orderService = CondOrderService.CRTCondAuditing;
                }

                ConditionalTradePresenter pres = new ConditionalTradePresenter();
                GBasketData basketData = new GBasketData("");
                basketData.AddItems(listSelectedItem.Select(x => new GBasketItemData { StockID = x.SecurityID, ExchangeID = x.ExchangeIDStr, Volume = x.AvailablePosition }).ToList());
                conditionalCaseForm = new conditional.ConditionalCaseForm(pres, CondOrderType.打板条件, "打板条件", orderService, basketData, 
                    CondOrderFunc.条件买入, CondTriggerType.委托);
                conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                conditionalCaseForm.ShowDialog();
            }
        }
        private void LcSXED_Click(object sender, EventArgs e)
        {
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeFormMsg);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void InitAssetLabel()
        {
            if (layoutControlItem101.Text != "总资产")
            {
                layoutControlItem101.Text = "总资产";
            }
            if (layoutControlItem201.Text != "总资产")
            {
                layoutControlItem201.Text = "总资产";
            }
            if (layoutControlItem301.Text != "总资产")
            {
                layoutControlItem301.Text = "总资产";
            }
            if (layoutControlItem401.Text != "总资产")
            {
                layoutControlItem401.Text = "总资产";
            }
            if (layoutControlItem501.Text != "总资产")
            {
                layoutControlItem501.Text = "总资产";
            }
            this.labelControl101.Text = "NA";
            this.labelControl102.Text = "NA";
            this.labelControl103.Text = "NA";
            this.labelControl104.Text = "NA";
            this.labelControl105.Text = "NA";
            this.labelControl106.Text = "NA";
            this.labelControl107.Text = "NA";
            this.labelControl108.Text = "NA";
            this.labelControl109.Text = "NA";
            this.labelControl110.Text = "NA";
            this.labelControl111.Text = "NA";
            this.labelControl112.Text = "NA";

            this.labelControl201.Text = "NA";
            this.labelControl202.Text = "NA";
            this.labelControl203.Text = "NA";
            this.labelControl204.Text = "NA";
            this.labelControl205.Text = "NA";
            this.labelControl206.Text = "NA";
            this.labelControl207.Text = "NA";
            this.labelControl208.Text = "NA";
            this.labelControl209.Text = "NA";
            this.labelControl210.Text = "NA";
            this.labelControl211.Text = "NA";
            this.labelControl212.Text = "NA";

            this.labelControl301.Text = "NA";
            this.labelControl302.Text = "NA";
            this.labelControl303.Text = "NA";
            this.labelControl304.Text = "NA";
            this.labelControl305.Text = "NA";
            this.labelControl306.Text = "NA";
            this.labelControl307.Text = "NA";
            this.labelControl308.Text = "NA";
            this.labelControl309.Text = "NA";
            this.labelControl310.Text = "NA";
            this.labelControl311.Text = "NA";
            this.labelControl312.Text = "NA";

            this.labelControl401.Text = "NA";
            this.labelControl402.Text = "NA";
            this.labelControl403.Text = "NA";
            this.labelControl404.Text = "NA";
            this.labelControl405.Text = "NA";
            this.labelControl406.Text = "NA";
            this.labelControl407.Text = "NA";
            this.labelControl408.Text = "NA";
            this.labelControl409.Text = "NA";
            this.labelControl410.Text = "NA";
            this.labelControl411.Text = "NA";
            this.labelControl412.Text = "NA";

            this.labelControl501.Text = "NA";
            this.labelControl502.Text = "NA";
            this.labelControl503.Text = "NA";
            this.labelControl504.Text = "NA";
            this.labelControl505.Text = "NA";
            this.labelControl506.Text = "NA";
            this.labelControl507.Text = "NA";
            this.labelControl508.Text = "NA";
            this.labelControl509.Text = "NA";
            this.labelControl510.Text = "NA";
            this.labelControl511.Text = "NA";
            this.labelControl512.Text = "NA";
        }

        private void ShowAssetDetail(AppCreditRealTimeCreditInfoData pAsset, double dailyProfit, DevExpress.XtraLayout.LayoutControlItem layoutControlItem, DevExpress.XtraEditors.LabelControl lcAsset1, DevExpress.XtraEditors.LabelControl lcAsset2,
            DevExpress.XtraEditors.LabelControl lcAsset3, DevExpress.XtraEditors.LabelControl lcAsset4, DevExpress.XtraEditors.LabelControl lcAsset5, DevExpress.XtraEditors.LabelControl lcAsset6, DevExpress.XtraEditors.LabelControl lcAsset7,
            DevExpress.XtraEditors.LabelControl lcAsset8, DevExpress.XtraEditors.LabelControl lcAsset9, DevExpress.XtraEditors.LabelControl lcAsset10, DevExpress.XtraEditors.LabelControl lcAsset11, DevExpress.XtraEditors.LabelControl lcAsset12, bool showNodeID = true)
        {
            if (showNodeID == true)
            {
                if (!layoutControlItem.Text.Contains("节点资产"))
                {
                    layoutControlItem.Text = pAsset.ServerId + "节点资产";
                }
            }
            else
            {
                if (layoutControlItem.Text != "总资产")
                {
                    layoutControlItem.Text = "总资产";
                }
            }
            lcAsset1.Text = pAsset.TotalAsset.ToString("N2");
            lcAsset2.Text = pAsset.NetAsset.ToString("N2");
            if (mCrtSXEDItem != null)
            {
                double sxedTotal;
                if (double.TryParse(mCrtSXEDItem?.GetSXEDTotalStr(), out sxedTotal))
                {
                    lcAsset3.Text = (sxedTotal * 10000).ToString();
                }
            }
            lcAsset4.Text = dailyProfit.ToString("N2");
            if (dailyProfit > 0)
            {
                lcAsset4.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            }
            else if (dailyProfit < 0)
            {
                lcAsset4.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            
            lcAsset5.Text = pAsset.StockMarketValue.ToString("N2");
            if (pAsset.TotalAsset != 0)
            {
                lcAsset6.Text = (pAsset.StockMarketValue / pAsset.TotalAsset).ToString("P");
            }
            else
            {
                lcAsset6.Text = "0.00%";
            }
            lcAsset7.Text = pAsset.UsefulMoney.ToString("N2");

            lcAsset8.Text = pAsset.UsefulMargin.ToString("N2");

            lcAsset9.Text = pAsset.FrozenCash.ToString("N2");
            lcAsset10.Text = pAsset.FetchLimit.ToString("N2");
            lcAsset11.Text = pAsset.CreditBuyDebt.ToString("N2");
            lcAsset12.Text = pAsset.CreditSellDebt.ToString("N2");

        }

        private string GetServerIDByClickedLabel(object sender)
        {
            DevExpress.XtraEditors.LabelControl srcLabel = sender as DevExpress.XtraEditors.LabelControl;
            if (srcLabel != null)
            {
                int Index = -1;
                switch (srcLabel.Name)
                {
                    case "labelControl110":
                        Index = 0;
                        break;
                    case "labelControl210":
                        Index = 1;
                        break;
                    case "labelControl310":
                        Index = 2;
                        break;
                    case "labelControl410":
                        Index = 3;
                        break;
                    case "labelControl510":
                        Index = 4;
                        break;
                    default:
                        break;
                }
                if (Index == -1)
                {
                    return "";
                }

                StandardAuthResponse_MarketItem_SelectedMarketItem srcNode = MtpNodeManger.Dft.CrtNodes[Index];
                if (srcNode != null)
                {
                    return srcNode.nodeId;
                }
            }
            return "";
        }

        private void UpdateNodeSource()
        {
            if (Global.IsCRTMultiNode == true)
            {
                List<string> CRTSource = new List<string>();
                foreach (StandardAuthResponse_MarketItem_SelectedMarketItem item in MtpNodeManger.Dft.CrtNodes)
                {
                    CRTSource.Add(item.nodeId + "号节点");
                }

                CRTSource.Sort();
                this.creditOrderInputVw.UpdateNodeSource(CRTSource);
                this.creditOrderInputVw.SetNodeValue("");
            }
            else
            {
                List<string> CRTSource = new List<string>
                {
                    MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点"
                };
                this.creditOrderInputVw.UpdateNodeSource(CRTSource);
                this.creditOrderInputVw.SetNodeValue(MtpNodeManger.Dft.CurCRTNode.nodeId);
            }
        }

        private void SetNodeImage()
        {
            if (Global.CRTExchangeNodeDict != null && Global.CRTExchangeNodeDict.Count > 0)
            {
                creditOrderInputVw.SetNodeImage(0);
            }
            else
            {
                creditOrderInputVw.SetNodeImage(1);
            }
        }

        private void SetNodeColVisible()
        {
            GridColumn pGridNodeIDCol = condOrderColumns?.FirstOrDefault(m => m.Caption == "节点号");
            GridColumn pGridNodeIDCol2 = condOrderColumns2?.FirstOrDefault(m => m.Caption == "节点号");
            if (Global.IsCRTMultiNode == true)
            {
                if (gridColumn19.Visible == false)
                {
                    gridColumn19.Visible = true;
                    gridColumn19.VisibleIndex = 11;
                }
                if (gridColumn22.Visible == false)
                {
                    gridColumn22.Visible = true;
                    gridColumn22.VisibleIndex = 8;
                }
                if (gridColumn23.Visible == false)
                {
                    gridColumn23.Visible = true;
                    gridColumn23.VisibleIndex = colBoDuan.VisibleIndex;
                }
                if (gridColumn21.Visible == false)
                {
                    gridColumn21.Visible = true;
                    gridColumn21.VisibleIndex = colOrder.VisibleIndex;
                }

                if (pGridNodeIDCol != null)
                {
                    pGridNodeIDCol.Visible = true;
                }

                if (pGridNodeIDCol2 != null)
                {
                    pGridNodeIDCol2.Visible = true;
                }
            }
            else
            {
                if (gridColumn19.Visible == true)
                {
                    gridColumn19.Visible = false;
                }

                if (gridColumn22.Visible == true)
                {
                    gridColumn22.Visible = false;
                }

                if (gridColumn23.Visible == true)
                {
                    gridColumn23.Visible = false;
                }

                if (gridColumn21.Visible == true)
                {
                    gridColumn21.Visible = false;
                }

                if (pGridNodeIDCol != null)
                {
                    pGridNodeIDCol.Visible = false;
                }

                if (pGridNodeIDCol2 != null)
                {
                    pGridNodeIDCol2.Visible = false;
                }
            }
        }
        private void CreditOrderInputVw_NodeSettingClick(object sender, AppAssetType e)
        {
            SetOrderNodeForm formNodeSet = new SetOrderNodeForm();
            formNodeSet.ExchangeNodeDict = Global.CRTExchangeNodeDict;
            formNodeSet.AssetType = AppAssetType.Credit;
            formNodeSet.TopMost = true;
            formNodeSet.ShowDialog();
        }

        private void CreditOrderInputVw_NodeIDChanged(object sender, EventArgs e)
        {
            QueryMaxOrderVolumeNoCheck();
        }

        private void OnStringMessage(string obj)
        {
            if (obj.ToString() == "CRTNodeIDSaved")
            {
                SetNodeImage();
            }
        }

        private void CreditOrderInputVw_ShareholderIDChanged(object sender, EventArgs e)
        {
            UpdateVolumeTip(false);
        }

        private void SetNodeEditVisibility()
        {
            this.creditOrderInputVw.SetNodeVisibility(false);
        }

        public void UpdateSXED(SXEDGetItem data)
        {
            if (data == null)
            {
                return;
            }
            mCrtSXEDItem = data;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
