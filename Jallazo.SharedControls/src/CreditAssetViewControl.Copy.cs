/*
 * Displays a margin-trading summary: the market-wide margin balance with its trade date, the
 * account's total and remaining credit limits, the remaining circulating amount and the summed
 * collateral ratio. Callers push data through three public update methods. Each method stores its
 * input in a field and, once the window handle exists, queues the label writes onto the UI thread
 * with BeginInvoke. The limit labels need both real-time credit info and investor credit info, so
 * whichever of the two arrives second fills them. Margin statistics that arrive before the handle
 * exists are shown when Load fires; credit updates that arrive that early are only stored.
 */
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Linq;
using Jallazo.Common;

namespace Jallazo.SharedControls
{
    public partial class CreditAssetViewControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Latest market margin statistics. The last entry of its data list supplies the balance
        /// label, and the whole object is handed to the form opened on click.
        /// </summary>
        private Jallazo.Common.MetaData.MarginStatisticsData m_MarginData;
        /// <summary>
        /// Per-account real-time credit snapshots. Null until the first update and again after
        /// ClearGui, which keeps the limit labels from being recomputed.
        /// </summary>
        private List<Jallazo.Common.MetaData.AppCreditRealTimeCreditInfoData> m_CreditRealTimeInfo = null;
        private List<Jallazo.Common.MetaData.AppCreditInvestorCreditInfoData> m_CreditInfoSrc = null;

        /// <summary>
        /// Reused across clicks so that only one form is shown while it stays open.
        /// </summary>
        private CreditMarginForm CMForm;
        public CreditAssetViewControl()
        {
            InitializeComponent();
            this.Load += CreditAssetViewControl_Load;
        }

        /// <summary>
        /// Replays margin data stored before the handle existed, since UpdateMarinStatistics skips
        /// its work without a handle.
        /// </summary>
        private void CreditAssetViewControl_Load(object sender, EventArgs e)
        {
            this.UpdateMarinStatistics();
        }

        /// <summary>
        /// Resets both credit sources so that later updates wait for fresh data, then blanks the
        /// two limit labels; the other labels keep their last text.
        /// </summary>
        public void ClearGui()
        {
            m_CreditRealTimeInfo = null;
            m_CreditInfoSrc = null;
            if (!this.IsHandleCreated)
                return;
            BeginInvoke(new EventHandler((e, g) =>
            {
                this.lblLiangRong_ErDu.Text = "";
                this.lblLiangRong_ShengYuErDu.Text = "";
            }));
        }

        public void UpdateMarinStatisticsData(MarginStatisticsData data)
        {
            m_MarginData = data;
            this.UpdateMarinStatistics();
        }

        private void UpdateMarinStatistics()
        {
            if (this.m_MarginData == null)
                return;
            if (!this.IsHandleCreated)
                return;
            // The lambda reads m_MarginData when it runs, so a newer value set before it executes
            // is the one shown.
            BeginInvoke(new EventHandler((e, g) =>
            {
                var val = m_MarginData.data[m_MarginData.data.Count - 1].indexValue;
                // Truncates the parsed value to a whole number, then integer division drops the
                // remainder. For example, "123456789012.5" becomes 123456789012, then 1234, giving
                // "tradeDate   1234亿".
                string strA = ((long)double.Parse(val)).ToString();
                string ret = (long.Parse(strA) / 100000000).ToString();
                this.lblTradingDay.Text = $"{m_MarginData.data[m_MarginData.data.Count - 1].tradeDate}   {ret}亿";
            }));
       
        }

        public void UpdateCreditAsset_HeJi(List<AppCreditRealTimeCreditInfoData> creditRealTimeInfo)
        {
            this.m_CreditRealTimeInfo = creditRealTimeInfo;
            if (m_CreditRealTimeInfo == null)
                return;
            if (!this.IsHandleCreated)
                return;
            // The sums use the list passed in, while the limit step reads m_CreditInfoSrc at the
            // time the lambda runs.
            this.BeginInvoke(new System.EventHandler((e, g) =>
            {
                var arrCreditRealTimeInfo = creditRealTimeInfo.ToArray();

                //总资产
                double totalAssetVal = 0;
                //净资产
                double netAssetV2 = 0;
                //总负债
                double totalDebtVal = 0;
                //可用保证金
                double usefulMoneyVal = 0;
                //维持担保比例
                double collateralRatioVal = 0;
                //股票市值
                double stockMarketValueVal = 0;
                //可用余额
                double usefulMarginVal = 0;
                //买入负债 CreditBuyDebt
                double creditBuyDebtVal = 0;
                //买入结余 CreditBuyProfit
                double creditBuyProfitVal = 0;
                //卖出负债 CreditSellDebt
                double creditSellDebtVal = 0;
                //卖出结余 CreditSellProfit
                double creditSellProfitVal = 0;
                //卖出金额 CreditSellMoney
                double creditSellMoneyVal = 0;
                //卖出资金可用余额 CreditSellMoney - CreditSellFrozenMargin - CreditSellMargin
                double creditSellRemainMoneyVal = 0;
                //剩余可用额度 RemainCirculateAsset
                double remainCirculateAssetVal = 0;

                for (int i = 0; i < arrCreditRealTimeInfo.Length; ++i)
                {
                    var item = arrCreditRealTimeInfo[i];
                    totalAssetVal += item.TotalAsset;
                    netAssetV2 += item.NetAsset;
                    totalDebtVal += item.TotalDebt;
                    usefulMoneyVal += item.UsefulMoney;
                    collateralRatioVal += item.CollateralRatio;
                    stockMarketValueVal += item.StockMarketValue;
                    usefulMarginVal += item.UsefulMargin;
                    creditBuyDebtVal += item.CreditBuyDebt;
                    creditBuyProfitVal += item.CreditBuyProfit;
                    creditSellDebtVal += item.CreditSellDebt;
                    creditSellProfitVal += item.CreditSellProfit;
                    creditSellMoneyVal += item.CreditSellMoney;
                    creditSellRemainMoneyVal += item.CreditSellMoney - item.CreditSellFrozenMargin - item.CreditSellMargin;
                    remainCirculateAssetVal += item.RemainCirculateAsset;
                }

                // Labels are written only once investor limits have arrived; otherwise
                // UpdateCreditCQCInvestorInfo fills them later.
                if (m_CreditInfoSrc != null)
                {
                    var creditsrc = m_CreditInfoSrc.ToArray();
                    double Liangrong_Erdu = 0;
                    //双融额度的话，比较特殊，需要区分最高额度和剩余额度
                    //总额度的话，是融资加担保品的额度。剩余两融额度，就是融资两融额度剩余
                    //也就是说，剩余两融额度类似于账户保证金里面剩余用来作为质押物的资金
                    for (int i = 0; i < creditsrc.Count(); i++)
                    {
                        var item = creditsrc[i];
                        Liangrong_Erdu += item.CreditBuyLimitAmount + item.CreditSellLimitAmount;
                    }
                    // The remaining limit is the total limit minus the debt summed across
                    // accounts. For example, limits of 5,000,000 + 3,000,000 and debt of 2,500,000
                    // give 5,500,000.00; the result can go negative.
                    var Shengyu_Erdu = Liangrong_Erdu - totalDebtVal;
                    this.lblLiangRong_ErDu.Text = Liangrong_Erdu.ToString("N2");
                    this.lblLiangRong_ShengYuErDu.Text = Shengyu_Erdu.ToString("N2");
                    this.lblCreidtMoney.Text = remainCirculateAssetVal.ToString("N2");
                    // Collateral ratios of all accounts are added, not averaged, and shown as a
                    // percentage with two decimals.
                    this.lblHeJi_WeiChiDanBao.Text = creditRealTimeInfo.Sum(x => x.CollateralRatio).ToString("P2");
                }
            }));
        }

        public void UpdateCreditCQCInvestorInfo(List<AppCreditInvestorCreditInfoData> CreditInfoSrc)
        {
            m_CreditInfoSrc = CreditInfoSrc;
            // Without real-time debt the remaining limit cannot be computed, so nothing is drawn;
            // UpdateCreditAsset_HeJi redraws once that debt arrives.
            if (m_CreditRealTimeInfo == null || m_CreditInfoSrc == null)
                return;
            if (!this.IsHandleCreated)
                return;
            this.BeginInvoke(new System.EventHandler((e, g) =>
            {
                if (m_CreditInfoSrc != null)
                {
                    this.lblLiangRong_ErDu.Text = (m_CreditInfoSrc.Sum(x => x.CreditBuyLimitAmount) + m_CreditInfoSrc.Sum(x => x.CreditSellLimitAmount)).ToString("N2");
                    // Uses the same arithmetic as the remaining-limit step in
                    // UpdateCreditAsset_HeJi, but updates only the two limit labels.
                    this.lblLiangRong_ShengYuErDu.Text = (m_CreditInfoSrc.Sum(x => x.CreditBuyLimitAmount) + m_CreditInfoSrc.Sum(x => x.CreditSellLimitAmount) - m_CreditRealTimeInfo.Sum(x => x.TotalDebt)).ToString("N2");
                }
            }));
       
        }

        private void lblTradingDay_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(this.m_MarginData != null)
            {
                // A closed form is disposed, so a new one is built from the current margin data;
                // an open form keeps the data it was created with.
                if(this.CMForm == null || this.CMForm.IsDisposed)
                {
                    CMForm = new CreditMarginForm(this.m_MarginData);
                }
                CMForm.Show();
                CMForm.BringToFront();
            }
        }

        private void lblLiangRong_ErDu_Click(object sender, EventArgs e)
        {
            // Sends a message of this type to request a self-query of the user's real status.
            var CrossMessage = new CrossDllMessage(CrossDllMessageType.UserRealStatusSelfQuery);
            CrossDllMessageHandler.Instance.SendMessage(CrossMessage);
        }
    }
}
