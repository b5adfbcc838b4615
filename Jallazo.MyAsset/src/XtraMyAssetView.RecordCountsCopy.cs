/*
 * Turns order, trade, debt, position and cancel-count data into the summary labels under each
 * grid, and handles several buttons and toggles of the asset view. Each doRefresh* method tallies
 * a record array per exchange and writes one formatted string into a label. Stock, credit and
 * option accounts are tallied as Shanghai, Shenzhen and Beijing, and CTP futures by six exchange
 * name strings. Because they set control text, they have to run on the UI thread. Cancel counts
 * arrive through the public Update*OrderActionCount methods, which marshal to the UI thread with
 * BeginInvoke, while updateOrderActCount asks the presenter for fresh cancel counts every ten
 * seconds. UpdateAsset pulls asset data from the presenter for one account type, the buttons open
 * modal cancel or stop dialogs or cancel all futures orders, and the label toggles collapse layout
 * items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using DevExpress.XtraEditors.Controls;
using Jallazo.Framework;
using Jallazo.Common4;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using CefSharp.WinForms;
using Jallazo.BizAdapter.Reqs.Startup_Q;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using Jallazo.SharedControls;
using Jallazo.Framework.Integration;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.MyAsset.UF20484;
using Jallazo.MyReport.QueryForm;
using ORTSRpt;


namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl ,
        IXtraMyAssetView<XtraMyAssetPresenter>
    {
        private void CkeCTPTradeTJ_CheckedChanged(object sender, EventArgs e)
        {

            this.CTPCKETradeChangeEvent(5);
        }

      
        private void repositoryItemCheckEdit8_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the focused row of gridViewFutTrade through its binding source; null means no
            // row is selected and the click is ignored.
            AppCommonFillData data = XtraGridHelper.GetSelectedData<AppCommonFillData>(gridViewFutTrade, appCtpTradeDataBindingSource);
            if (data != null)
            {
                // The flag is toggled from its current value, not set from the editor's checked
                // state, so each CheckedChanged event inverts it once.
                data.IsSelected = !data.IsSelected;

                this.DoChangeTradeCTPCKEStatus();
            }
        }

        private void CTPCKETradeChangeEvent(int type)
        {

        }

        private void DoChangeTradeCTPCKEStatus(List<AppCommonFillData> data = null)
        {

        }


        #region 刷新委托成交数
        /// <summary>
        /// 刷新委托数
        /// </summary>
        private void doRefreshToraOrderCount(AppToraOrderData[] orderLst)
        {
            // Per-exchange counters; they stay zero for a null or empty array, so the label then
            // reads all zeros.
            int sh = 0;
            int sz = 0;
            int bj = 0;

            if (orderLst != null)
            {
                // Walks from the last element to the first; the direction does not change the
                // totals.
                for (int index = orderLst.Length - 1; index >= 0; index--)
                {
                    AppToraOrderData data = orderLst[index];
                    // ExchangeID is cast to the TORA exchange enum; a record on any other exchange
                    // matches no case, is not counted and is left out of sum as well.
                    switch ((TTORATstpExchangeIDType)data.ExchangeID)
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_SSE: sh++; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_SZSE: sz++; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_BSE: bj++; break;
                    }
                }
            }

            int sum = sh + sz + bj;
            // PadRight(4) left-aligns each count in four characters so the label keeps a steady
            // width: 7 becomes "7   ", while 12345 gets no padding. Example: 3 SSE, 2 SZSE and 0
            // BSE orders give "委托数 5：沪 3    深 2    京 0   ".
            this.ct_lbl_orderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2} 京 {3}", sum,
                sh.ToString().PadRight(4), sz.ToString().PadRight(4), bj.ToString().PadRight(4));
        }

        /// <summary>
        /// Same tally as doRefreshToraOrderCount, reading ExchangeID from credit-account orders.
        /// </summary>
        private void doRefreshCRTOrderCount(AppCreditOrderData[] orderLst)
        {
            int sh = 0;
            int sz = 0;
            int bj = 0;

            if (orderLst != null)
            {
                for (int index = orderLst.Length - 1; index >= 0; index--)
                {
                    AppCreditOrderData data = orderLst[index];
                    switch ((TTORATstpExchangeIDType)data.ExchangeID)
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_SSE: sh++; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_SZSE: sz++; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_BSE: bj++; break;
                    }
                }
            }
            int sum = sh + sz + bj;

            this.ct_lbl_creditOrderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2} 京 {3}", sum,
               sh.ToString().PadRight(4), sz.ToString().PadRight(4), bj.ToString().PadRight(4));
        }

        /// <summary>
        /// Option orders carry the SP exchange enum and only its Shanghai and Shenzhen values are
        /// counted, so the text has no Beijing part and records with other values are skipped.
        /// </summary>
        private void doRefreshOPTOrderCount(AppOptionOrderData[] orderLst)
        {
            int sh = 0;
            int sz = 0;
            if (orderLst != null)
            {
                for (int index = orderLst.Length - 1; index >= 0; index--)
                {
                    AppOptionOrderData data = orderLst[index];
                    switch (data.ExchangeIDType)
                    {
                        case TTORATstpSPExchangeIDType.TORA_SP_EXID_SSE: sh++; break;
                        case TTORATstpSPExchangeIDType.TORA_SP_EXID_SZSE: sz++; break;

                    }
                }
            }

            int sum = sh + sz;
            this.ct_lbl_creditOrderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2}", sum,
                sh.ToString().PadRight(4), sz.ToString().PadRight(4));
        }

        /// <summary>
        /// Futures orders are grouped by their Chinese exchange name string rather than an enum; a
        /// name matching none of the six cases, or a null name, adds nothing.
        /// </summary>
        private void doRefreshCTPOrderCount(AppCtpOrderData[] orderLst)
        {
            int sh = 0; //上海
            int sn = 0; //上能源
            int dl = 0; //大连
            int zs = 0; //郑州
            int gz = 0; //广州
            int zj = 0; //中金

            if (orderLst != null)
            {
                for (int index = orderLst.Length - 1; index >= 0; index--)
                {
                    AppCtpOrderData data = orderLst[index];
                    switch (data.CtpExchangeChn)
                    {
                        case "上期所": sh++; break;
                        case "中金所": zj++; break;
                        case "大商所": dl++; break;
                        case "郑商所": zs++; break;
                        case "广期所": gz++; break;
                        case "上期能源": sn++; break;
                    }
                }
            }

            int sum = sh + sn + dl + zs + gz+zj;
            // Arguments go in the order sh, sn, zj, dl, zs, gz to match the label text, which
            // differs from the order the counters are declared in; these counts are not padded.
            this.ct_lbl_ctporderCount.Text = string.Format("委托数 {0}：上期 {1}  上期能源 {2}  中金 {3}  大商 {4}  郑商 {5}  广期 {6}", sum,
               sh, sn,zj, dl, zs,gz);
        }
        /// <summary>
        /// 刷新成交数
        /// </summary>
        private void doRefreshToraTradeCount(AppCommonFillData[] tradeLst)
        {
            int sh = 0;
            int sz = 0;
            int bj = 0;

            // Money sums add each fill's TradeMoney only when its exchange is matched below, so
            // sumMoney covers the counted fills only.
            double shMoney = 0;//沪市成交额
            double szMoney = 0;//深市成交额
            double bjMoney = 0;//京市成交额
            if (tradeLst != null)
            {
                for (int index = tradeLst.Length - 1; index >= 0; index--)
                {
                    AppCommonFillData data = tradeLst[index];
                    double TurnOver = data.TradeMoney;
                    switch ((TTORATstpExchangeIDType)data.ExchangeId)
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_SSE: sh++; shMoney += TurnOver; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_SZSE: sz++; szMoney += TurnOver; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_BSE: bj++; bjMoney += TurnOver; break;
                    }
                }
            }
            int sum = sh + sz + bj;
            double sumMoney = shMoney + szMoney + bjMoney;
            // N2 gives group separators and two decimals, e.g. 1234.5 becomes "1,234.50" in a
            // culture using commas and periods; counts are padded as in the order labels.
            this.ct_lbl_tradeCount.Text = string.Format("成交数 {0}：沪 {1} 深 {2} 京 {3}        成交额 {4}：沪 {5} 深 {6} 京 {7}", sum,
               sh.ToString().PadRight(4), sz.ToString().PadRight(4), bj.ToString().PadRight(4), sumMoney.ToString("N2"), shMoney.ToString("N2"), szMoney.ToString("N2"), bjMoney.ToString("N2"));
        }


        /// <summary>
        /// Credit-account version of doRefreshToraTradeCount, reading TradeMoney and ExchangeID
        /// from credit trade records.
        /// </summary>
        private void doRefreshCreditTradeCount(AppCreditTradeData[] tradeLst)
        {
            int sh = 0;
            int sz = 0;
            int bj = 0;

            double shMoney = 0;//沪市成交额
            double szMoney = 0;//深市成交额
            double bjMoney = 0;//京市成交额
            if (tradeLst != null)
            {
                for (int index = tradeLst.Length - 1; index >= 0; index--)
                {
                    AppCreditTradeData data = tradeLst[index];
                    double TurnOver = data.TradeMoney;
                    switch ((TTORATstpExchangeIDType)data.ExchangeID)
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_SSE: sh++; shMoney += TurnOver; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_SZSE: sz++; szMoney += TurnOver; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXID_BSE: bj++; bjMoney += TurnOver; break;
                    }
                }
            }
            int sum = sh + sz + bj;
            double sumMoney = shMoney + szMoney + bjMoney;
            this.ct_lbl_CredittradeCount.Text = string.Format("成交数 {0}：沪 {1} 深 {2} 京 {3}        成交额 {4}：沪 {5} 深 {6} 京 {7}", sum,
               sh.ToString().PadRight(4), sz.ToString().PadRight(4), bj.ToString().PadRight(4), sumMoney.ToString("N2"), shMoney.ToString("N2"), szMoney.ToString("N2"), bjMoney.ToString("N2"));
        }

        /// <summary>
        /// Summarises credit debts by CreditDebtType: '0' records fill the first set of
        /// per-exchange totals (the 融资 row), '1' records the second (the 融券 row), and other types
        /// only reach the grand interest total. Each row shows unpaid amount over total amount,
        /// overall and per exchange; a third row shows unpaid interest and fees.
        /// </summary>
        private void doRefreshCreditDetbCount(AppCreditCreditDebtData[] tradeLst)
        {
            int sh1 = 0;
            int sz1 = 0;
            int bj1 = 0;
            int shVol1 = 0;
            int szVol1 = 0;
            int bjVol1 = 0;
            // The Money variables sum UnpaidAmount and the Amount variables sum Amount; the labels
            // show them as money/amount.
            double shMoney1 = 0;
            double szMoney1 = 0;
            double bjMoney1 = 0;
            double shAmount1 = 0;
            double szAmount1 = 0;
            double bjAmount1 = 0;
            int sh2 = 0;
            int sz2 = 0;
            int bj2 = 0;
            int shVol2 = 0;
            int szVol2 = 0;
            int bjVol2 = 0;
            double shMoney2 = 0;
            double szMoney2 = 0;
            double bjMoney2 = 0;
            double shAmount2 = 0;
            double szAmount2 = 0;
            double bjAmount2 = 0;

            // Per-exchange fees are shared by both debt types, so each exchange's fee is the sum
            // over its '0' and '1' records.
            double shIteFee = 0;
            double szIteFee = 0;
            double bjIteFee = 0;
            double total = 0;

            if (tradeLst != null)
            {
                for (int index = tradeLst.Length - 1; index >= 0; index--)
                {
                    AppCreditCreditDebtData data = tradeLst[index];
                    double TurnOver = data.UnpaidAmount;
                    double Amount = data.Amount;
                    int UnpaidVolume = data.UnpaidVolume;
                    int Volume = data.Volume;
                    // total adds every record's fee before the type check, so it also holds
                    // records whose type or exchange no case below matches, and can exceed the
                    // three per-exchange fees added together.
                    total = total + data.UnpaidInterestFee;
                    if (tradeLst[index].CreditDebtType == '0')
                    {
                        switch ((TTORATstpExchangeIDType)data.ExchangeID)
                        {
                            case TTORATstpExchangeIDType.TORA_TSTP_EXID_SSE: sh1 += UnpaidVolume; shVol1 += Volume; shMoney1 += TurnOver; shAmount1 += Amount; shIteFee += data.UnpaidInterestFee; break;
                            case TTORATstpExchangeIDType.TORA_TSTP_EXID_SZSE: sz1 += UnpaidVolume; szVol1 += Volume; szMoney1 += TurnOver; szAmount1 += Amount; szIteFee += data.UnpaidInterestFee; break;
                            case TTORATstpExchangeIDType.TORA_TSTP_EXID_BSE: bj1 += UnpaidVolume; bjVol1 += Volume; bjMoney1 += TurnOver; bjAmount1 += Amount; bjIteFee += data.UnpaidInterestFee; break;
                        }
                    }
                    if (tradeLst[index].CreditDebtType == '1')
                    {
                        switch ((TTORATstpExchangeIDType)data.ExchangeID)
                        {
                            case TTORATstpExchangeIDType.TORA_TSTP_EXID_SSE: sh2 += UnpaidVolume; shVol2 += Volume; shMoney2 += TurnOver; shAmount2 += Amount; shIteFee += data.UnpaidInterestFee; break;
                            case TTORATstpExchangeIDType.TORA_TSTP_EXID_SZSE: sz2 += UnpaidVolume; szVol2 += Volume; szMoney2 += TurnOver; szAmount2 += Amount; szIteFee += data.UnpaidInterestFee; break;
                            case TTORATstpExchangeIDType.TORA_TSTP_EXID_BSE: bj2 += UnpaidVolume; bjVol2 += Volume; bjMoney2 += TurnOver; bjAmount2 += Amount; bjIteFee += data.UnpaidInterestFee; break;
                        }
                    }
                }
            }
            int sum1 = sh1 + sz1 + bj1;
            int sumVol1 = shVol1 + szVol1 + bjVol1;

            double sumMoney1 = shMoney1 + szMoney1 + bjMoney1;
            // For the '0' set each exchange figure is rounded to two places and sumAmount1 adds
            // those rounded values, while sumMoney1 is rounded from the unrounded sum, so the two
            // ways can differ in the last digit.
            sumMoney1 = Math.Round(sumMoney1, 2);
            shMoney1 = Math.Round(shMoney1, 2);
            shAmount1 = Math.Round(shAmount1, 2);
            szMoney1 = Math.Round(szMoney1, 2);
            szAmount1 = Math.Round(szAmount1, 2);
            bjMoney1 = Math.Round(bjMoney1, 2);
            bjAmount1 = Math.Round(bjAmount1, 2);
            double sumAmount1 = shAmount1 + szAmount1 + bjAmount1;
            sumAmount1 = Math.Round(sumAmount1, 2);

            int sum2 = sh2 + sz2 + bj2;
            int sumVol2 = shVol2 + szVol2 + bjVol2;
            // For the '1' set both totals come from unrounded per-exchange values and are rounded
            // afterwards.
            double sumMoney2 = shMoney2 + szMoney2 + bjMoney2;
            double sumAmount2 = shAmount2 + szAmount2 + bjAmount2;

            sumMoney2 = Math.Round(sumMoney2, 2);
            sumAmount2 = Math.Round(sumAmount2, 2);
            shMoney2 = Math.Round(shMoney2, 2);
            shAmount2 = Math.Round(shAmount2, 2);
            szMoney2 = Math.Round(szMoney2, 2);
            szAmount2 = Math.Round(szAmount2, 2);
            bjMoney2 = Math.Round(bjMoney2, 2);
            bjAmount2 = Math.Round(bjAmount2, 2);


            string strTitle1 = "融资 未偿还/总负债(额)  ";
            string strTitle2 = "融券 未偿还/总负债(额)  ";
            string strTitle3 = "息费  ";
          



            // Example: a single type '0' SSE record with UnpaidAmount 1000 and Amount 5000 gives
            // lblSH1 "1,000.00/5,000.00" and lblSZ1 "  沪 1,000.00/5,000.00".
            string strSH1 = sumMoney1.ToString("N2") + "/" + sumAmount1.ToString("N2");
            string strSH2 = sumMoney2.ToString("N2") + "/" + sumAmount2.ToString("N2");
            string strSH3 = total.ToString("N2");

            // The strSZ* strings carry the Shanghai (沪) figures, strBJ* the Shenzhen (深) ones and
            // strCT* the Beijing (京) ones, while the strSH* strings hold the overall totals.
            string strSZ1 = "  沪 " + shMoney1.ToString("N2") + "/" + shAmount1.ToString("N2") ;
            string strSZ2 = "  沪 " + shMoney2.ToString("N2") + "/" + shAmount2.ToString("N2");
            string strSZ3 = "  沪 " + shIteFee.ToString("N2");

            string strBJ1 = "  深 " + szMoney1.ToString("N2") + "/" + szAmount1.ToString("N2");
            string strBJ2 = "  深 " + szMoney2.ToString("N2") + "/" + szAmount2.ToString("N2");
            string strBJ3 = "  深 " + szIteFee.ToString("N2");

            string strCT1 = "  京 " + bjMoney1.ToString("N2") + "/" + bjAmount1.ToString("N2");
            string strCT2 = "  京 " + bjMoney2.ToString("N2") + "/" + bjAmount2.ToString("N2");
            string strCT3 = "  京 " + bjIteFee.ToString("N2");

            this.lblTitle1.Text = strTitle1;
            this.lblTitle2.Text = strTitle2;
            this.lblTitle3.Text = strTitle3;


            this.lblSH1.Text = strSH1;
            this.lblSH2.Text = strSH2;
            this.lblSH3.Text = strSH3;

            this.lblSZ1.Text = strSZ1;
            this.lblSZ2.Text = strSZ2;            
            this.lblSZ3.Text = strSZ3;

           

            this.lblBJ1.Text = strBJ1;
            this.lblBJ2.Text = strBJ2;
            this.lblBJ3.Text = strBJ3;


            this.lblconten1.Text = strCT1;
            this.lblconten2.Text = strCT2;
            this.lblconten3.Text = strCT3;

        }
        /// <summary>
        /// Pads str on the right up to its GB2312 byte count, so each two-byte character adds one
        /// pad character: "ab中" (3 chars, 4 bytes) becomes "ab中 ". An ASCII-only string comes back
        /// unchanged.
        /// </summary>
        public string GetRightEx(string str, char c = ' ')
        {
            int strLength = System.Text.Encoding.GetEncoding("gb2312").GetBytes(str).Length; //获取字节数  
            string s = str.PadRight(strLength, c);
            return s;
        }
        /// <summary>
        /// Counts each character above code 127 as 3 and every other as 1, so "ab中" gives 5 and an
        /// empty string gives 0; a null str throws on str.Length.
        /// </summary>
        public int trueLength(string str)
        {
            int strLength = 0;
            int tempStrLength = str.Length;
            string temp = "";
            int temp2;
            for (int i = 0; i < tempStrLength; i++)
            {
                temp = str.Substring(i, 1);
                temp2 = Convert.ToChar(temp);
                if (temp2 > 127)//ASCII码大于127就认为是中文  
                    strLength += 3;
                else
                    strLength++;
            }
            return strLength;
        }



        /// <summary>
        /// Option trades are counted and their TurnOver summed for the SP Shanghai and Shenzhen
        /// values only; any other exchange value is neither counted nor summed.
        /// </summary>
        private void doRefreshOPTTradeCount(AppOptionTradeData[] tradeLst)
        {
            int sh = 0;
            int sz = 0;


            double shMoney = 0;//沪市成交额
            double szMoney = 0;//深市成交额

            if (tradeLst != null)
            {
                for (int index = tradeLst.Length - 1; index >= 0; index--)
                {
                    AppOptionTradeData data = tradeLst[index];
                    double TurnOver = data.TurnOver;
                    switch (data.ExchangeIDType)
                    {
                        case TTORATstpSPExchangeIDType.TORA_SP_EXID_SSE: sh++; shMoney += TurnOver; break;
                        case TTORATstpSPExchangeIDType.TORA_SP_EXID_SZSE: sz++; szMoney += TurnOver; break;

                    }
                }
            }
            int sum = sh + sz;
            double sumMoney = shMoney + szMoney;
            this.ct_lbl_tradeCount.Text = string.Format("成交数 {0}：沪 {1} 深 {2}        成交额 {3}：沪 {4} 深 {5}", sum,
               sh.ToString().PadRight(4), sz.ToString().PadRight(4), sumMoney.ToString("N2"), shMoney.ToString("N2"), szMoney.ToString("N2"));
        }





        /// <summary>
        /// 刷新成交数
        /// </summary>
        private void doRefreshCTPTradeCount(AppCommonFillData[] tradeLst)
        {
            // Futures fills are grouped by exchange name exactly as in doRefreshCTPOrderCount;
            // only counts are shown, no money.
            int sh = 0; //上海
            int sn = 0; //上能源
            int dl = 0; //大连
            int zs = 0; //郑州
            int gz = 0; //广州
            int zj = 0; //中金
            if (tradeLst != null)
            {
                for (int index = tradeLst.Length - 1; index >= 0; index--)
                {
                    AppCommonFillData data = tradeLst[index];
                    switch (data.CtpExchangeChn)
                    {
                        case "上期所": sh++; break;
                        case "中金所": zj++; break;
                        case "大商所": dl++; break;
                        case "郑商所": zs++; break;
                        case "广期所": gz++; break;
                        case "上期能源": sn++; break;
                    }
                }
            }

            int sum = sh + sn + dl + zs + gz + zj;
            // Argument order matches the label text, as in the futures order label.
            this.ct_lbl_ctptradeCount.Text = string.Format("成交数 {0}：上期 {1}  上期能源 {2}  中金 {3}  大商 {4}  郑商 {5}  广期 {6}", sum,
               sh, sn, zj, dl, zs, gz);

        }


        #endregion

        #region 刷新持仓市值
        /// <summary>
        /// 刷新持仓数和市值
        /// </summary>
        private void doRefreshToraPostionCount(int cnt_sh, int cnt_sz, int cnt_bj, double cnt_shAst, double cnt_szAst, double cnt_bjAst)
        {
            // The caller supplies per-exchange counts and market values; this only sums and
            // formats them. Counts 2, 1, 0 with values 100, 50.5, 0 give "持仓数 3" and "市值 150.50：沪
            // 100.00  深 50.50  京 0.00".
            int sum = cnt_sh + cnt_sz + cnt_bj;
            double sum2 = (double)cnt_shAst + cnt_szAst + cnt_bjAst;
            this.ct_lbl_postionCount.Text = string.Format("持仓数 {0}：沪 {1} 深 {2} 京 {3}        市值 {4}：沪 {5}  深 {6}  京 {7}", sum,
                cnt_sh.ToString().PadRight(4), cnt_sz.ToString().PadRight(4), cnt_bj.ToString().PadRight(4), sum2.ToString("N2"), cnt_shAst.ToString("N2"), cnt_szAst.ToString("N2"), cnt_bjAst.ToString("N2"));

        }

        private void doRefreshCRTPostionCount(int cnt_sh, int cnt_sz, int cnt_bj, double cnt_shAst, double cnt_szAst, double cnt_bjAst)
        {
            // Same as doRefreshToraPostionCount, for the credit position label.
            int sum = cnt_sh + cnt_sz + cnt_bj;
            double sum2 = (double)cnt_shAst + cnt_szAst + cnt_bjAst;
            this.ct_lbl_CreditpostionCount.Text = string.Format("持仓数 {0}：沪 {1} 深 {2} 京 {3}        市值 {4}：沪 {5}  深 {6}  京 {7}", sum,
                cnt_sh.ToString().PadRight(4), cnt_sz.ToString().PadRight(4), cnt_bj.ToString().PadRight(4), sum2.ToString("N2"), cnt_shAst.ToString("N2"), cnt_szAst.ToString("N2"), cnt_bjAst.ToString("N2"));

        }
        #endregion

        #region 刷新撤单数


        /// <summary>
        /// data is either null or a List&lt;int&gt; whose first three entries are the Shanghai,
        /// Shenzhen and Beijing cancel counts; another type makes the cast throw and fewer than
        /// three entries make the indexing throw, both inside the queued delegate.
        /// </summary>
        public void UpdateToraOrderActionCount(object data)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                if (data == null)
                {
                    this.ct_lbl_OrderCancleCount.Text = "撤单数 0：沪 0    深 0   京 0";

                }
                else
                {
                    List<int> lst = (List<int>)data;
                    // Sum adds every entry, so entries past index 2 would raise the total without
                    // showing in the breakdown. Example: [3,1,0] gives "撤单数 4：沪 3    深 1    京 0
                    // ".
                    int sum = lst.Sum();
                    this.ct_lbl_OrderCancleCount.Text = string.Format("撤单数 {0}：沪 {1} 深 {2} 京 {3}", sum,
                        lst[0].ToString().PadRight(4), lst[1].ToString().PadRight(4), lst[2].ToString().PadRight(4));
                }

            });
            // BeginInvoke queues the update on the control's UI thread and returns at once, so
            // callers on any thread may use this; the control's handle must already exist.
            this.BeginInvoke(mi);
        }

        /// <summary>
        /// Credit-account counterpart of UpdateToraOrderActionCount, with the same rules for data.
        /// </summary>
        public void UpdateCreditOrderActionCount(object data)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                if (data == null)
                {
                    this.ct_lbl_creditOrderCancleCount.Text = "撤单数 0：沪 0    深 0   京 0";
                }
                else
                {
                    List<int> lst = (List<int>)data;
                    int sum = lst.Sum();
                    this.ct_lbl_creditOrderCancleCount.Text = string.Format("撤单数 {0}：沪 {1} 深 {2} 京 {3}", sum,
                        lst[0].ToString().PadRight(4), lst[1].ToString().PadRight(4), lst[2].ToString().PadRight(4));
                }

            });
            this.BeginInvoke(mi);
        }

        /// <summary>
        /// Option counts go to optionAstVw on the UI thread; null does nothing, whereas the stock
        /// and credit versions reset their labels to zeros.
        /// </summary>
        public void UpdateOptionOrderActionCount(object data)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                if (data != null)
                {
                    this.optionAstVw.UpdateOrderActionCount(data);
                }
            });
            this.BeginInvoke(mi);
        }
        #endregion

        #region 自动刷新撤单数


        /// <summary>
        /// Returns only once ThreadDisposed is true, so it has to run on its own thread; after the
        /// flag is set it can take up to the ten-second sleep to notice.
        /// </summary>
        private void updateOrderActCount()
        {
            while (true)
            {

                if (this.ThreadDisposed)
                {
                    return;
                }

                // Each call sends a query only when that account type is logged in and a presenter
                // exists; none of them writes a label.
                this.doRefreshOrderActCount();
                this.doRefreshCRTOrderActCount();
                this.doRefreshOPTOrderActCount();
                Thread.Sleep(10000);
            }
        }

        /// <summary>
        /// Asks the presenter for the stock cancel count; skipped while not logged in or before a
        /// presenter is set.
        /// </summary>
        private void doRefreshOrderActCount()
        {
            if (Global.StockLogined())
            {
                if (this.presenter != null)
                {
                    this.presenter.ReqQryStockOrderActionCount();
                }
            }
        }

        private void doRefreshCRTOrderActCount()
        {
            if (Global.CreditLogined())
            {
                if (this.presenter != null)
                {
                    this.presenter.ReqQryCreditOrderActionCount();
                }
            }
        }

        private void doRefreshOPTOrderActCount()
        {
            if (Global.OptionLogined())
            {
                if (this.presenter != null)
                {
                    this.presenter.ReqQryOptionOrderActionCount();
                }
            }
        }


        /// <summary>
        /// Clicking the stock cancel-count label asks for the count at once instead of waiting for
        /// the next ten-second round.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            this.doRefreshOrderActCount();
        }

        /// <summary>
        /// Same immediate request for the credit account.
        /// </summary>
        private void labelControl4_Click(object sender, EventArgs e)
        {
            this.doRefreshCRTOrderActCount();
        }


        #endregion

        #region 资产刷新
        /// <summary>
        /// Loads asset data from the presenter for one account type and pushes it into the matching
        /// display; any other AppAssetType does nothing.
        /// </summary>
        private void UpdateAsset(AppAssetType astType)
        {
            if (astType == AppAssetType.ToraAsset)
            {
                // Tora assets are applied only when the list has items; a null or empty result
                // leaves the display as it was.
                var toraAssets = this.presenter.LoadToraAllAsset();
                if (toraAssets != null && toraAssets.Count > 0)
                {
                    this.UpdateToraAsset(toraAssets);
                }

                // CQC and counter assets are loaded together; only a null or empty CQC list skips
                // the update, counter assets are passed as they are.
                var toraCqcAssets = this.presenter.LoadCQCToraAllAsset();
                var toraCounterAssets = this.presenter.LoadStcokCounteAsset();
                if (toraCqcAssets != null && toraCqcAssets.Count > 0)
                {
                    this.UpdateCQCAsset(toraCqcAssets, toraCounterAssets);
                }


            }
            else if (astType == AppAssetType.CreditAsset)
            {

                List<AppCreditRealTimeCreditInfoData> data =
       this.presenter.LoadCreditRealTimeInfo();
                if (data != null)
                {
                    // The credit asset data is loaded and applied only after a non-null real-time
                    // info list; the CQC real-time info below is loaded whichever way that went.
                    this.UpdateCreditAsset(data);

                    var cqc_data = this.presenter.LoadCreditAsset();
                    this.UpdateCreditAsset(cqc_data);
                }

                var rtdata = this.presenter.LoadCreditCQCRealTimeInfo();
                if (rtdata != null && rtdata.Count > 0)
                {
                    this.UpdateCQCCreditAsset(rtdata);
                }
            }
            else if (astType == AppAssetType.OptionAsset)
            {
                // Option assets are refreshed entirely through the presenter.
                this.presenter.UpdateOptionAsset();
            }

        }
        #endregion


        /// <summary>
        /// Opens a modal dialog for picking stock-account orders to cancel; ShowDialog blocks until
        /// it closes. The cancel views receive the presenter, the stop-order views in the next
        /// handlers do not.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            CancelOrderCheckedVw cocVw = new CancelOrderCheckedVw(AppAssetType.ToraAsset, this.presenter);
            CancelOrderCheckedForm form = new CancelOrderCheckedForm(cocVw);
            form.ShowDialog();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            StopOrderCheckedVw cocVw = new StopOrderCheckedVw(AppAssetType.ToraAsset);
            StopOrderCheckedForm form = new StopOrderCheckedForm(cocVw);
            form.ShowDialog();
        }


        private void simpleButton2_Click(object sender, EventArgs e)
        {
            CancelOrderCheckedVw cocVw = new CancelOrderCheckedVw(AppAssetType.CreditAsset, this.presenter);
            CancelOrderCheckedForm form = new CancelOrderCheckedForm(cocVw);
            form.ShowDialog();
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            StopOrderCheckedVw cocVw =
                new StopOrderCheckedVw(AppAssetType.CreditAsset);
            StopOrderCheckedForm form = new StopOrderCheckedForm(cocVw);
            form.ShowDialog();
        }



        #region CTP一键撤单
        /// <summary>
        /// Reloads all futures orders, rebinds the order grid and its count label, then cancels
        /// every cancellable order after an optional confirmation.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            AppCtpOrderData[] orderDatas = this.presenter.LoadFutureOrders().ToArray();
            List<AppCtpOrderData> canceLst = new List<AppCtpOrderData>();
            int nCount = orderDatas.Length;
            // ctpOrderSrc is emptied and refilled keyed by PrmKey, so a later order with the same
            // key replaces an earlier one in the grid.
            ctpOrderSrc.Clear();
            for (int iLoop = 0; iLoop < nCount; iLoop++)
            {
                AppCtpOrderData orderItem = orderDatas[iLoop];
                if (orderItem.Cancellable())
                {
                    canceLst.Add(orderItem);
                }

                ctpOrderSrc[orderItem.PrmKey] = orderItem;
            }

            // Newest first by BrokerOrderSeq; ResetBindings(false) makes the grid reread the list
            // because the values changed, not the schema.
            this.appCtpOrderDataBindingSource.DataSource = ctpOrderSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
            this.appCtpOrderDataBindingSource.ResetBindings(false);

            this.doRefreshCTPOrderCount(ctpOrderSrc.Values.ToArray());

            // With nothing cancellable the grid and count have still been refreshed; only the
            // cancel step is skipped.
            nCount = canceLst.Count;
            if (nCount <= 0)
            {
                MessageBox.Show("暂无未成交委托可供撤销");
                return;
            }
            // dr starts as Yes, so with CancleAllConfim off the orders are cancelled without
            // asking.
            DialogResult dr = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Future.CancleAllConfim)
            {
                dr = MessageBox.Show(string.Format("确认撤销所有的{0}条未成交委托吗？", nCount)
              , "一键撤单"
              , MessageBoxButtons.YesNo
              , MessageBoxIcon.Warning);

            }
            if (dr == DialogResult.Yes)
            {
                //批量操作                

                for (int iLoop = 0; iLoop < canceLst.Count; iLoop++)
                {
                    var data = canceLst[iLoop];
                    // Cancels go out one at a time through PresenterHelper with a 1 ms sleep
                    // between them, on the UI thread.
                    PresenterHelper.CtpOrderCancel(data);
                    Thread.Sleep(1);
                }
            }

        }

        #endregion



        /// <summary>
        /// Tag "0" means the items are shown: a click hides layoutControlItem26 and
        /// bsCrtRepayTransfer1, stores "1" and shows "&gt;&gt;"; any other Tag shows them, stores
        /// "0" and shows "&lt;&lt;". Tag must be set beforehand, as ToString on a null Tag throws.
        /// </summary>
        private void lblExpendTotal_Click(object sender, EventArgs e)
        {
            if (this.lblExpendTotal.Tag.ToString().Equals("0"))
            {
                // The chained assignment gives both items the same visibility.
                this.layoutControlItem26.Visibility = this.bsCrtRepayTransfer1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lblExpendTotal.Tag = "1";
                this.lblExpendTotal.Text = ">>";

            }
            else
            {
                this.layoutControlItem26.Visibility = this.bsCrtRepayTransfer1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblExpendTotal.Tag = "0";
                this.lblExpendTotal.Text = "<<";

            }
        }

        /// <summary>
        /// Same toggle as lblExpendTotal_Click, for layoutControlItem14 and layoutControlItem42.
        /// </summary>
        private void labelControl2_Click(object sender, EventArgs e)
        {
            if (this.labelControl2.Tag.ToString().Equals("0"))
            {

                this.layoutControlItem14.Visibility = this.layoutControlItem42.Visibility = LayoutVisibility.Never;
                this.labelControl2.Tag = "1";
                this.labelControl2.Text = ">>";

            }
            else
            {

                this.layoutControlItem14.Visibility = this.layoutControlItem42.Visibility = LayoutVisibility.Always;
                this.labelControl2.Tag = "0";
                this.labelControl2.Text = "<<";

            }
        }

        /// <summary>
        /// Same toggle, for layoutControlItem16 and layoutControlItem6.
        /// </summary>
        private void labelControl3_Click(object sender, EventArgs e)
        {

            if (this.labelControl3.Tag.ToString().Equals("0"))
            {

                this.layoutControlItem16.Visibility = this.layoutControlItem6.Visibility = LayoutVisibility.Never;
                this.labelControl3.Tag = "1";
                this.labelControl3.Text = ">>";

            }
            else
            {

                this.layoutControlItem16.Visibility = this.layoutControlItem6.Visibility = LayoutVisibility.Always;
                this.labelControl3.Tag = "0";
                this.labelControl3.Text = "<<";

            }
        }
    }


}
