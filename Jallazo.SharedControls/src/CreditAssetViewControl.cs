/*
 * Shows a credit account's margin-financing figures and a market-wide margin balance on a row of
 * labels. Callers push data in through the public Update methods. Each method stores its input in
 * a field and, once the window handle exists, queues the label update onto the UI thread with
 * BeginInvoke. The quota and remaining-quota labels depend on both the investor credit list and
 * the real-time list, so they change only when both fields are set. Clicking the balance label
 * opens a chart form, and clicking the quota label sends a cross-module message.
 */
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class CreditAssetViewControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Latest real-time credit records. Total debt, collateral ratio and remaining circulating
        /// asset are summed across them for display.
        /// </summary>
        List<AppCreditRealTimeCreditInfoData> m_CreditRealTimeInfo;
        /// <summary>
        /// Latest investor credit limits. The buy and sell limit amounts of every record are summed
        /// into the total quota.
        /// </summary>
        List<AppCreditInvestorCreditInfoData> m_CreditInfoSrc;
        /// <summary>
        /// Market margin statistics. Only the last entry of its data list is displayed, and the
        /// whole object is handed to the chart form.
        /// </summary>
        MarginStatisticsData m_MarginData;
        /// <summary>
        /// Single chart form instance, reused until it is disposed.
        /// </summary>
        CreditMarginForm CMForm;


        public CreditAssetViewControl()
        {
            InitializeComponent();
            // Statistics pushed before the handle existed are dropped by the handle check, so they
            // are rendered again on Load. The credit lists get no such replay and wait for the
            // next update call.
            Load += CreditAssetViewControl_Load;
        }

        private void CreditAssetViewControl_Load(object sender, EventArgs e)
        {
            UpdateMarinStatistics();
        }
        /// <summary>
        /// Nulls both stored lists so later callbacks skip rendering. Only the two quota labels are
        /// blanked; the ratio and circulating-asset labels keep their last text.
        /// </summary>
        public void ClearGui()
        {
            m_CreditRealTimeInfo = null;
            m_CreditInfoSrc = null;
            if (!IsHandleCreated)
                return;

            BeginInvoke(new EventHandler((a, b) =>
            {
                lblLiangRong_ErDu.Text = "";
                lblLiangRong_ShengYuErDu.Text = "";

            }));
        }
        public void UpdateCreditAsset_HeJi(List<AppCreditRealTimeCreditInfoData> creditRealTimeInfo)
        {
            m_CreditRealTimeInfo = creditRealTimeInfo;
            if (m_CreditRealTimeInfo == null)
                return;
            if (!IsHandleCreated)
                return;

            // The callback reads the field again when it runs, so if several updates queue up,
            // each one renders the newest list.
            BeginInvoke(new EventHandler((a, b) =>
            {

                List<AppCreditRealTimeCreditInfoData> realTimeInfo = m_CreditRealTimeInfo;
                if (realTimeInfo == null)
                    return;
                AppCreditRealTimeCreditInfoData[] CreditRealTimeInfo = realTimeInfo.ToArray();
                // 总资产
                double TotalAsset = 0;
                // 资产净值
                double NetAsset = 0;
                // 总负债
                double TotalDebet = 0;
                // 可用资金
                double UsefulMoney = 0;
                // 可用保证金
                double UsefulMargin = 0;
                // 担保品市值
                double StockMarketValue = 0;
                // 维持担保比例
                double CollateralRatio = 0;
                //信用买入总负债
                double CreditBuyDebt = 0;
                //信用买入总负债--盈亏
                double CreditBuyProfit = 0;
                //信用卖出总负债--市值
                double CreditSellDebt = 0;
                //信用卖出总负债--盈亏
                double CreditSellProfit = 0;
                //信用卖出资金
                double CreditSellMoney = 0;
                double SellMoneyUseful = 0;
                double remainCirculateAsset = 0;
                for (int nIndex = 0; nIndex < CreditRealTimeInfo.Length; ++nIndex)
                {
                    AppCreditRealTimeCreditInfoData idata = CreditRealTimeInfo[nIndex];
                    TotalAsset += idata.TotalAsset;
                    NetAsset += idata.NetAsset;
                    TotalDebet += idata.TotalDebt;
                    UsefulMoney += idata.UsefulMoney;
                    CollateralRatio += idata.CollateralRatio;
                    StockMarketValue += idata.StockMarketValue;
                    UsefulMargin += idata.UsefulMargin;
                    //信用买入总负债
                    CreditBuyDebt += idata.CreditBuyDebt;
                    //信用买入总负债--盈亏
                    CreditBuyProfit += idata.CreditBuyProfit;
                    //信用卖出总负债--市值
                    CreditSellDebt += idata.CreditSellDebt;
                    //信用卖出总负债--盈亏
                    CreditSellProfit += idata.CreditSellProfit;
                    //信用卖出资金
                    CreditSellMoney += idata.CreditSellMoney;
                    SellMoneyUseful += idata.CreditSellMoney - idata.CreditSellFrozenMargin - idata.CreditSellMargin;
                    //信用剩余流通资产
                    remainCirculateAsset += idata.RemainCirculateAsset;
                }

                // Without investor limits nothing is written, so the ratio and circulating-asset
                // labels also wait until UpdateCreditCQCInvestorInfo has supplied a list.
                if (m_CreditInfoSrc != null)
                {

                    AppCreditInvestorCreditInfoData[] arrSource = m_CreditInfoSrc.ToArray();
                    // 融资融券额度
                    double lrEr = 0;
                    for (int nIndex = 0; nIndex < arrSource.Length; ++nIndex)
                    {
                        AppCreditInvestorCreditInfoData idata = arrSource[nIndex];
                        lrEr += idata.CreditBuyLimitAmount + idata.CreditSellLimitAmount;
                    }

                    // 两融剩余额度 = 融资融券额度 - 总负债
                    double shengYuErDu = lrEr - TotalDebet;

                    // Remaining quota is total limits minus summed total debt. For example, limits
                    // of 5,000,000 and debt of 1,200,000 give "3,800,000.00".
                    lblLiangRong_ErDu.Text = lrEr.ToString("N2");
                    lblLiangRong_ShengYuErDu.Text = shengYuErDu.ToString("N2");

                    lblCreidtMoney.Text = remainCirculateAsset.ToString("N2");

                    // Ratios are summed across records, and "P2" multiplies by 100, so a single
                    // record with 1.5 shows "150.00%".
                    lblHeJi_WeiChiDanBao.Text = realTimeInfo.Sum(x => x.CollateralRatio).ToString("P2");
                }
            }));


        }

        /// <summary>
        /// Stores the limits and recomputes the same two quota labels as UpdateCreditAsset_HeJi,
        /// without touching the ratio or circulating-asset labels.
        /// </summary>
        public void UpdateCreditCQCInvestorInfo(List<AppCreditInvestorCreditInfoData> CreditInfoSrc)
        {
            m_CreditInfoSrc = CreditInfoSrc;
            // The remaining quota needs total debt from the real-time list, so both lists must be
            // set.
            if (m_CreditRealTimeInfo == null || m_CreditInfoSrc == null)
                return;
            if (!IsHandleCreated)
                return;

            BeginInvoke(new EventHandler((a, b) =>
            {
                if (m_CreditInfoSrc != null)
                {
                    lblLiangRong_ErDu.Text = (m_CreditInfoSrc.Sum(x => x.CreditBuyLimitAmount) + m_CreditInfoSrc.Sum(x => x.CreditSellLimitAmount)).ToString("N2");
                    lblLiangRong_ShengYuErDu.Text = (m_CreditInfoSrc.Sum(x => x.CreditBuyLimitAmount) + m_CreditInfoSrc.Sum(x => x.CreditSellLimitAmount) - m_CreditRealTimeInfo.Sum(x => x.TotalDebt)).ToString("N2");

                }
            }));


        }
        public void UpdateMarinStatisticsData(MarginStatisticsData data)
        {
            m_MarginData = data;
            UpdateMarinStatistics();

        }

        private void UpdateMarinStatistics()
        {
            if (m_MarginData == null)
                return;
            if (!IsHandleCreated)
                return;

            this.BeginInvoke(new EventHandler((a, b) =>
            {
                // The last entry's indexValue is parsed, truncated to a whole number, then
                // integer-divided by 100000000. For example, "123456789012.5" becomes 123456789012
                // and then 1234.
                string value = ((long)double.Parse(m_MarginData.data[m_MarginData.data.Count - 1].indexValue)).ToString();
                string reslt = (long.Parse(value) / 100000000).ToString();


                // The label shows the last entry's trade date, three spaces, and the scaled figure
                // with its unit suffix.
                lblTradingDay.Text = m_MarginData.data[m_MarginData.data.Count - 1].tradeDate + "   " + reslt + "亿";

            }));
        }



        private void lblTradingDay_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_MarginData != null)
            {
                // A closed form is disposed, so a new one is built from the current statistics. An
                // open form is only brought to the front and keeps the data it was created with.
                if (CMForm == null || CMForm.IsDisposed)
                    CMForm = new CreditMarginForm(m_MarginData);
                CMForm.Show();
                CMForm.BringToFront();
            }

        }

        private void lblLiangRong_ErDu_Click(object sender, EventArgs e)
        {
            // Sends a ShowCreditLimit message through the shared handler singleton instead of
            // opening a window from this control.
            Common.CrossDllMessage.CrossDllMessage cdm = new Common.CrossDllMessage.CrossDllMessage(Common.CrossDllMessageType.ShowCreditLimit);
            Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(cdm);
        }
    }
}
