/*
 * Builds the status text of an asset view: order, fill, cancel, position and margin-debt counters
 * broken down by exchange, plus click handlers on the same view. Most refresh methods take an
 * array of records, tally them in one pass by exchange code (or, for futures, by a Chinese
 * exchange name), then write one formatted string into a label. The position refreshers and the
 * Update*OrderActionCount methods instead queue the label write through an invoker delegate. A
 * polling loop asks the presenter every ten seconds for the cancel counts of each logged-in
 * account type, while the remaining handlers open cancel dialogs, run one-click futures
 * cancellation and fold layout sections in and out.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Jallazo.Framework;
using DevExpress.XtraEditors;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System.Linq;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>,IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Counts stock orders per exchange and writes them into ct_lbl_orderCount. A null array
        /// gives all zeros, and a record whose ExchangeID casts to none of the three listed values
        /// is skipped, so it is also left out of the total. The loop runs from the end, but it only
        /// tallies, so the order of records does not change the result.
        /// </summary>
        private void doRefreshToraOrderCount(AppToraOrderData[] orderLst)
        {
            int sh = 0, sz = 0, bj = 0;
            if (orderLst != null)
            {
                for (int i = orderLst.Length - 1; i >= 0; i--)
                {
                    var x = orderLst[i];

                    // ExchangeID is cast to TTORATstpExchangeIDType so it can be matched against
                    // the SSE, SZSE and BSE values; each match bumps exactly one counter.
                    switch ((TTORATstpExchangeIDType)x.ExchangeID)
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE: sh++; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE: sz++; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE: bj++; break;
                    }
                }
            }

            int sumCnt = sh + sz + bj;

            // PadRight(4) pads each count to four characters so the columns keep a steady width
            // while counts stay under five digits; e.g. 7 SSE, 2 SZSE and 0 BSE orders give total
            // 9 with '7   ', '2   ', '0   '.
            ct_lbl_orderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2} 京 {3}", sumCnt, sh.ToString().PadRight(4), sz.ToString().PadRight(4), bj.ToString().PadRight(4));
        }

        /// <summary>
        /// Same tally as doRefreshToraOrderCount, applied to credit-account orders and written to
        /// ct_lbl_creditOrderCount.
        /// </summary>
        private void doRefreshCRTOrderCount(AppCreditOrderData[] orderLst)
        {
            int sh = 0, sz = 0, bj = 0;
            if (orderLst != null)
            {
                for (int i = orderLst.Length - 1; i >= 0; i--)
                {
                    var x = orderLst[i];

                    switch ((TTORATstpExchangeIDType)x.ExchangeID)
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE: sh++; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE: sz++; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE: bj++; break;
                    }
                }
            }

            int sumCnt = sh + sz + bj;

            ct_lbl_creditOrderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2} 京 {3}", sumCnt, sh.ToString().PadRight(4), sz.ToString().PadRight(4), bj.ToString().PadRight(4));
        }

        /// <summary>
        /// Option orders carry an ExchangeIDType of the separate TTORATstpSPExchangeIDType enum,
        /// matched directly without a cast; only SSE and SZSE are tallied, so the text has two
        /// exchange columns instead of three.
        /// </summary>
        private void doRefreshOPTOrderCount(AppOptionOrderData[] orderLst)
        {
            var sh = 0;
            var sz = 0;

            if (orderLst != null)
            {
                for (int i = orderLst.Length - 1; i >= 0; i--)
                {
                    var x = orderLst[i];

                    switch (x.ExchangeIDType)
                    {
                        case TTORATstpSPExchangeIDType.TORA_TSTP_SPEXD_SSE: sh++; break;
                        case TTORATstpSPExchangeIDType.TORA_TSTP_SPEXD_SZSE: sz++; break;
                    }
                }
            }

            int sumCnt = sh + sz;

            ct_lbl_creditOrderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2}", sumCnt, sh.ToString().PadRight(4), sz.ToString().PadRight(4));
        }

        /// <summary>
        /// Futures orders are grouped by CtpExchangeChn, a Chinese exchange name, with six
        /// exact-match string cases; any other name, null included, matches no case and is left out
        /// of the sum.
        /// </summary>
        private void doRefreshCTPOrderCount(AppCtpOrderData[] orderLst)
        {
            int shq = 0, shn = 0, zj = 0, dl = 0, zl = 0, gz = 0;
            if (orderLst != null)
            {
                for (int i = orderLst.Length - 1; i >= 0; i--)
                {
                    var x = orderLst[i];

                    switch (x.CtpExchangeChn)
                    {
                        case "上期所": ++shq; break;
                        case "中金所": ++zj; break;
                        case "大商所": ++dl; break;
                        case "郑商所": ++zl; break;
                        case "广期所": ++gz; break;
                        case "上期能源": ++shn; break;
                    }
                }
            }

            int sumCnt = shq + shn + dl + zl + gz + zj;

            // Counts are not padded here, so spacing comes only from the double spaces in the
            // format string; arguments go in the order shq, shn, zj, dl, zl, gz, which differs
            // from the order they are summed in.
            ct_lbl_ctporderCount.Text = string.Format("委托数 {0}：上期 {1}  上期能源 {2}  中金 {3}  大商 {4}  郑商 {5}  广期 {6}", sumCnt, shq, shn, zj, dl, zl, gz);
        }

        /// <summary>
        /// Tallies stock fills per exchange together with the sum of their TradeMoney and writes
        /// both counts and money to ct_lbl_tradeCount in one string.
        /// </summary>
        private void doRefreshToraTradeCount(AppCommonFillData[] tradeLst)
        {
            int sh = 0;
            int sz = 0;
            int bj = 0;

            double sh_turnover = 0;
            double sz_turnover = 0;
            double bj_turnover = 0;

            if (tradeLst != null)
            {
                for (int i = tradeLst.Length - 1; i >= 0; i--)
                {
                    var x = tradeLst[i];
                    var tm = x.TradeMoney;
                    switch ((TTORATstpExchangeIDType)x.ExchangeId)
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE: ++sh; sh_turnover += tm; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE: ++sz; sz_turnover += tm; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE: ++bj; bj_turnover += tm; break;
                    }
                }
            }

            int sumCnt = sh + sz + bj;
            double sumCntMny = sh_turnover + sz_turnover + bj_turnover;

            // Money uses the N2 format, two decimals with the current culture's group separators;
            // e.g. SSE fills of 1000 and 234.5 give count 2 and '1,234.50' under en-US settings.
            ct_lbl_tradeCount.Text = string.Format("成交数 {0}：沪 {1} 深 {2} 京 {3}        成交额 {4}：沪 {5} 深 {6} 京 {7}",
                sumCnt, sh.ToString().PadRight(4), sz.ToString().PadRight(4), bj.ToString().PadRight(4),
                sumCntMny.ToString("N2"), sh_turnover.ToString("N2"), sz_turnover.ToString("N2"), bj_turnover.ToString("N2"));
        }

        /// <summary>
        /// Credit-account counterpart of doRefreshToraTradeCount; it reads ExchangeID from
        /// AppCreditTradeData and writes to ct_lbl_CredittradeCount.
        /// </summary>
        private void doRefreshCreditTradeCount(AppCreditTradeData[] tradeLst)
        {
            int sh = 0;
            int sz = 0;
            int bj = 0;

            double sh_turnover = 0;
            double sz_turnover = 0;
            double bj_turnover = 0;

            if (tradeLst != null)
            {
                for (int i = tradeLst.Length - 1; i >= 0; i--)
                {
                    var x = tradeLst[i];
                    var tm = x.TradeMoney;
                    switch ((TTORATstpExchangeIDType)x.ExchangeID)
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE: ++sh; sh_turnover += tm; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE: ++sz; sz_turnover += tm; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE: ++bj; bj_turnover += tm; break;
                    }
                }
            }

            int sumCnt = sh + sz + bj;
            double sumCntMny = sh_turnover + sz_turnover + bj_turnover;

            ct_lbl_CredittradeCount.Text = string.Format("成交数 {0}：沪 {1} 深 {2} 京 {3}        成交额 {4}：沪 {5} 深 {6} 京 {7}",
                sumCnt, sh.ToString().PadRight(4), sz.ToString().PadRight(4), bj.ToString().PadRight(4),
                sumCntMny.ToString("N2"), sh_turnover.ToString("N2"), sz_turnover.ToString("N2"), bj_turnover.ToString("N2"));
        }

        /// <summary>
        /// Sums credit debt records into two rows, each shown as unpaid amount over total amount
        /// per exchange, plus a row of unpaid interest fees, and fills fifteen labels. Records of
        /// CreditDebtType '0' feed the first row and '1' the second; a record of any other type
        /// still adds its fee to the overall fee total but to nothing else.
        /// </summary>
        private void doRefreshCreditDetbCount(AppCreditCreditDebtData[] tradeLst)
        {
            int sh = 0;
            int sz = 0;
            int bj = 0;
            int sh1 = 0;
            int sz2 = 0;
            int bj3 = 0;

            double sh_financelefttoPay = 0, sz_financelefttoPay = 0, bj_financelefttoPay = 0, sh_stockleftToPay = 0, sz_stockleftToPay = 0, bj_stockleftToPay = 0;
            double sh_financeamount = 0, sz_financeamount = 0, bj_financeamount = 0, sh_stockAmount = 0, sz_stockAmount = 0, bj_stockAmount = 0;
            int sh_financeleftVolume = 0, sz_financeleftVolume = 0, bj_financeleftVolume = 0, sh_stockleftVolume = 0, sz_stockleftVolume = 0, bj_stockleftVolume = 0;
            double sh_financefee = 0, sz_financefee = 0, bj_financefee = 0;
            double sumSum = 0;

            if (tradeLst != null)
            {
                for (int i = tradeLst.Length - 1; i >= 0; i--)
                {
                    var x = tradeLst[i];
                    // tm1 and tm2 take UnpaidAmount and Amount, to1 and to2 take UnpaidVolume and
                    // Volume, read once per record for the per-exchange sums below.
                    var tm1 = x.UnpaidAmount;
                    var tm2 = x.Amount;
                    var to1 = x.UnpaidVolume;
                    var to2 = x.Volume;

                    // sumSum gathers the fee of every record before the type check, so the fee
                    // total can differ from the per-exchange fees, which count only records whose
                    // type and exchange both match a case.
                    sumSum = sumSum + x.UnpaidInterestFee;
                    if (tradeLst[i].CreditDebtType == '0')
                    {
                        switch ((TTORATstpExchangeIDType)x.ExchangeID)
                        {
                            case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                                {
                                    sh += to1; sh_financeleftVolume += to2; sh_financelefttoPay += tm1; sh_financeamount += tm2; sh_financefee += x.UnpaidInterestFee;
                                    break;
                                }
                            case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                                {
                                    sz += to1; sz_financeleftVolume += to2; sz_financelefttoPay += tm1; sz_financeamount += tm2; sz_financefee += x.UnpaidInterestFee;
                                    break;
                                }
                            case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                                {
                                    bj += to1; bj_financeleftVolume += to2; bj_financelefttoPay += tm1; bj_financeamount += tm2; bj_financefee += x.UnpaidInterestFee;
                                    break;
                                }
                        }
                    }
                    if (tradeLst[i].CreditDebtType == '1')
                    {
                        switch ((TTORATstpExchangeIDType)x.ExchangeID)
                        {
                            case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                                {
                                    // Type '1' records add their fee to the same per-exchange fee
                                    // sums as type '0', so the fee row covers both kinds of debt.
                                    sh1 += to1; sh_stockleftVolume += to2; sh_stockleftToPay += tm1; sh_stockAmount += tm2; sh_financefee += x.UnpaidInterestFee;
                                    break;
                                }
                            case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                                {
                                    sz2 += to1; sz_stockleftVolume += to2; sz_stockleftToPay += tm1; sz_stockAmount += tm2; sz_financefee += x.UnpaidInterestFee;
                                    break;
                                }
                            case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                                {
                                    bj3 += to1; bj_stockleftVolume = bj_stockleftVolume + to2; bj_stockleftToPay += tm1; bj_stockAmount += tm2; bj_financefee += x.UnpaidInterestFee;
                                    break;
                                }
                        }
                    }
                }
            }

            // The first-row unpaid total is summed from unrounded per-exchange values and only
            // then rounded to two decimals.
            double financesumCntMny = sh_financelefttoPay + sz_financelefttoPay + bj_financelefttoPay;
            financesumCntMny = Math.Round(financesumCntMny, 2);
            sh_financelefttoPay = Math.Round(sh_financelefttoPay, 2);
            sh_financeamount = Math.Round(sh_financeamount, 2);
            sz_financelefttoPay = Math.Round(sz_financelefttoPay, 2);
            sz_financeamount = Math.Round(sz_financeamount, 2);
            bj_financelefttoPay = Math.Round(bj_financelefttoPay, 2);
            bj_financeamount = Math.Round(bj_financeamount, 2);
            // The first-row total amount, by contrast, sums per-exchange amounts that are already
            // rounded, so the two totals can round differently; e.g. three amounts of 0.004 round
            // to 0.00 each and sum to 0.00, whereas summed first they give 0.012 and round to
            // 0.01.
            double sumCntMny = sh_financeamount + sz_financeamount + bj_financeamount;
            sumCntMny = Math.Round(sumCntMny, 2);
            // Both second-row totals are summed before the per-exchange values are rounded, like
            // the first-row unpaid total.
            double stocksumCntMny = sh_stockleftToPay + sz_stockleftToPay + bj_stockleftToPay;
            double stockAmountSum = sh_stockAmount + sz_stockAmount + bj_stockAmount;
            stocksumCntMny = Math.Round(stocksumCntMny, 2);
            stockAmountSum = Math.Round(stockAmountSum, 2);
            sh_stockleftToPay = Math.Round(sh_stockleftToPay, 2); sh_stockAmount = Math.Round(sh_stockAmount, 2);
            sz_stockleftToPay = Math.Round(sz_stockleftToPay, 2); sz_stockAmount = Math.Round(sz_stockAmount, 2);
            bj_stockleftToPay = Math.Round(bj_stockleftToPay, 2); bj_stockAmount = Math.Round(bj_stockAmount, 2);
            string lbltitle1 = "融资 未偿还/总负债(额)  ";
            string lbltitle2 = "融券 未偿还/总负债(额)  ";
            string lbltitle3 = "息费  ";
            string lblsh1 = String.Format("{0}/{1}", financesumCntMny.ToString("N2"), sumCntMny.ToString("N2"));
            string lblsh2 = String.Format("{0}/{1}", stocksumCntMny.ToString("N2"), stockAmountSum.ToString("N2"));
            // Fee sums never pass through Math.Round; the N2 format alone limits them to two
            // decimals on display.
            string lblsh3 = sumSum.ToString("N2");
            string lblsz1 = String.Format("  沪 {0}/{1}", sh_financelefttoPay.ToString("N2"), sh_financeamount.ToString("N2"));
            string lblsz2 = String.Format("  沪 {0}/{1}", sh_stockleftToPay.ToString("N2"), sh_stockAmount.ToString("N2"));
            string lblsz3 = String.Format("  沪 {0}", sh_financefee.ToString("N2"));
            string lblbj1 = String.Format("  深 {0}/{1}", sz_financelefttoPay.ToString("N2"), sz_financeamount.ToString("N2"));
            string lblbj2 = String.Format("  深 {0}/{1}", sz_stockleftToPay.ToString("N2"), sz_stockAmount.ToString("N2"));
            string lblbj3 = String.Format("  深 {0}", sz_financefee.ToString("N2"));
            string conten1 = String.Format("  京 {0}/{1}", bj_financelefttoPay.ToString("N2"), bj_financeamount.ToString("N2"));
            string conten2 = String.Format("  京 {0}/{1}", bj_stockleftToPay.ToString("N2"), bj_stockAmount.ToString("N2"));
            string conten3 = String.Format("  京 {0}", bj_financefee.ToString("N2"));
            lblTitle1.Text = lbltitle1;
            lblTitle2.Text = lbltitle2;
            lblTitle3.Text = lbltitle3;
            lblSH1.Text = lblsh1;
            lblSH2.Text = lblsh2;
            lblSH3.Text = lblsh3;
            lblSZ1.Text = lblsz1;
            lblSZ2.Text = lblsz2;
            lblSZ3.Text = lblsz3;
            lblBJ1.Text = lblbj1;
            lblBJ2.Text = lblbj2;
            lblBJ3.Text = lblbj3;
            lblconten1.Text = conten1;
            lblconten2.Text = conten2;
            lblconten3.Text = conten3;
        }

        /// <summary>
        /// Pads str on the right with c until its character count equals its GB2312 byte length.
        /// GB2312 stores a Chinese character in two bytes and ASCII in one, so each Chinese
        /// character adds one pad; e.g. '中a' is 2 characters and 3 bytes, giving '中a '. An
        /// all-ASCII string comes back unchanged, since PadRight never shortens.
        /// </summary>
        public string GetRightEx(string str, char c = ' ')
        {
            int length = System.Text.Encoding.GetEncoding("gb2312").GetBytes(str).Length;
            string strRet = str.PadRight(length, c);
            return strRet;
        }

        /// <summary>
        /// Counts a length in which each char with code 127 or below adds 1 and each char above
        /// adds 3; e.g. 'a中' gives 1 + 3 = 4. An empty string gives 0, and a null string throws at
        /// str.Length.
        /// </summary>
        public int trueLength(string str)
        {
            int num = 0;
            int length = str.Length;
            string oneStr = "";
            int oneNum;
            for (int counter = 0; counter < length; counter++)
            {
                oneStr = str.Substring(counter, 1);
                // The one-char substring is turned back into a char, and its UTF-16 code unit,
                // widened to int, is what gets compared with 127.
                oneNum = Convert.ToChar(oneStr);
                if (oneNum > 127)
                { num = num + 3; }
                else
                { num++; }
            }
            return num;
        }

        /// <summary>
        /// Tallies option fills and their TurnOver per exchange; only SSE and SZSE are counted,
        /// with the stock fill layout minus the BSE columns.
        /// </summary>
        private void doRefreshOPTTradeCount(AppOptionTradeData[] tradeLst)
        {
            var sh = 0;
            var sz = 0;

            double sh_turnover = 0;
            double sz_turnover = 0;

            if (tradeLst != null)
            {
                for (int i = tradeLst.Length - 1; i >= 0; i--)
                {
                    var x = tradeLst[i];
                    var tm = x.TurnOver;
                    switch (x.ExchangeIDType)
                    {
                        case TTORATstpSPExchangeIDType.TORA_TSTP_SPEXD_SSE: ++sh; sh_turnover += tm; break;
                        case TTORATstpSPExchangeIDType.TORA_TSTP_SPEXD_SZSE: ++sz; sz_turnover += tm; break;
                    }
                }
            }

            int sumCnt = sh + sz;
            double sumCntMny = sh_turnover + sz_turnover;

            ct_lbl_tradeCount.Text = string.Format("成交数 {0}：沪 {1} 深 {2}        成交额 {3}：沪 {4} 深 {5}",
                sumCnt, sh.ToString().PadRight(4), sz.ToString().PadRight(4), sumCntMny.ToString("N2"), sh_turnover.ToString("N2"), sz_turnover.ToString("N2"));
        }

        /// <summary>
        /// Counts futures fills by Chinese exchange name exactly as doRefreshCTPOrderCount counts
        /// orders, but over AppCommonFillData and into ct_lbl_ctptradeCount; no turnover is summed.
        /// </summary>
        private void doRefreshCTPTradeCount(AppCommonFillData[] tradeLst)
        {
            int shq = 0, shn = 0, zj = 0, dl = 0, zl = 0, gz = 0;
            if (tradeLst != null)
            {
                for (int i = tradeLst.Length - 1; i >= 0; i--)
                {
                    var x = tradeLst[i];

                    switch (x.CtpExchangeChn)
                    {
                        case "上期所": ++shq; break;
                        case "中金所": ++zj; break;
                        case "大商所": ++dl; break;
                        case "郑商所": ++zl; break;
                        case "广期所": ++gz; break;
                        case "上期能源": ++shn; break;
                    }
                }
            }

            int sumCnt = shq + shn + dl + zl + gz + zj;

            ct_lbl_ctptradeCount.Text = string.Format("成交数 {0}：上期 {1}  上期能源 {2}  中金 {3}  大商 {4}  郑商 {5}  广期 {6}", sumCnt, shq, shn, zj, dl, zl, gz);
        }

        /// <summary>
        /// Receives already computed position counts and market values per exchange and only adds
        /// them up for the totals. The label write is wrapped in a MethodInvoker and handed, with
        /// this control, to XtraGridHelper.UpdateGuiByInvoker instead of being set directly as in
        /// the order and fill tallies.
        /// </summary>
        private void doRefreshToraPostionCount(int cnt_sh, int cnt_sz, int cnt_bj, double cnt_shAst, double cnt_szAst, double cnt_bjAst)
        {
            int sumCnt = cnt_sh + cnt_sz + cnt_bj;
            double sumCntAst = cnt_shAst + cnt_szAst + cnt_bjAst;
            MethodInvoker action = new MethodInvoker(() =>
            {
                ct_lbl_postionCount.Text = string.Format("持仓数 {0}：沪 {1} 深 {2} 京 {3}        市值 {4}：沪 {5}  深 {6}  京 {7}",
                        sumCnt, cnt_sh.ToString().PadRight(4), cnt_sz.ToString().PadRight(4), cnt_bj.ToString().PadRight(4), sumCntAst.ToString("N2"), cnt_shAst.ToString("N2"), cnt_szAst.ToString("N2"), cnt_bjAst.ToString("N2"));
            });
            XtraGridHelper.UpdateGuiByInvoker(this, action);
        }

        /// <summary>
        /// Credit-account twin of doRefreshToraPostionCount, writing ct_lbl_CreditpostionCount
        /// through the same invoker helper.
        /// </summary>
        private void doRefreshCRTPostionCount(int cnt_sh, int cnt_sz, int cnt_bj, double cnt_shAst, double cnt_szAst, double cnt_bjAst)
        {
            int sumCnt = cnt_sh + cnt_sz + cnt_bj;
            double sumCntAst = cnt_shAst + cnt_szAst + cnt_bjAst;
            MethodInvoker action = new MethodInvoker(() =>
            {
                ct_lbl_CreditpostionCount.Text = string.Format("持仓数 {0}：沪 {1} 深 {2} 京 {3}        市值 {4}：沪 {5}  深 {6}  京 {7}",
                    sumCnt, cnt_sh.ToString().PadRight(4), cnt_sz.ToString().PadRight(4), cnt_bj.ToString().PadRight(4), sumCntAst.ToString("N2"), cnt_shAst.ToString("N2"), cnt_szAst.ToString("N2"), cnt_bjAst.ToString("N2"));
            });
            XtraGridHelper.UpdateGuiByInvoker(this, action);
        }

        /// <summary>
        /// Shows stock cancel counts from data, which must be a List&lt;int&gt; with at least three
        /// values in SSE, SZSE, BSE order. The work is queued with BeginInvoke, so the method
        /// returns at once and the label changes later on the UI thread; null data resets the label
        /// to zeros.
        /// </summary>
        public void UpdateToraOrderActionCount(object data)
        {
            MethodInvoker action = new MethodInvoker(() =>
            {
                if (data == null)
                {
                    ct_lbl_OrderCancleCount.Text = "撤单数 0：沪 0    深 0   京 0";
                
                }
                else
                {
                    // The cast throws InvalidCastException for any other type and fewer than three
                    // items make the indexers throw; the total is the Sum of every item, so a
                    // fourth item would count in the total but in no column. E.g. {3, 1, 0} gives
                    // total 4.
                    List<int> tp = (List<int>)data;
                    int num = tp.Sum();
                    ct_lbl_OrderCancleCount.Text = string.Format("撤单数 {0}：沪 {1} 深 {2} 京 {3}", num, tp[0].ToString().PadRight(4), tp[1].ToString().PadRight(4), tp[2].ToString().PadRight(4));
                 }
            });
            BeginInvoke(action);
        }


        /// <summary>
        /// Same as UpdateToraOrderActionCount for the credit account, writing
        /// ct_lbl_creditOrderCancleCount with the same list layout and null handling.
        /// </summary>
        public void UpdateCreditOrderActionCount(object data)
        {
            MethodInvoker action = new MethodInvoker(() =>
            {
                if (data == null)
                {
                    ct_lbl_creditOrderCancleCount.Text = "撤单数 0：沪 0    深 0   京 0";
                }
                else
                {
                    List<int> tp = (List<int>)data;
                    int num = tp.Sum();
                    ct_lbl_creditOrderCancleCount.Text = string.Format("撤单数 {0}：沪 {1} 深 {2} 京 {3}", num, tp[0].ToString().PadRight(4), tp[1].ToString().PadRight(4), tp[2].ToString().PadRight(4));
                }
            });
            BeginInvoke(action);
        }

        /// <summary>
        /// Option cancel counts are passed unchanged to optionAstVw.UpdateOrderActionCount on the
        /// UI thread; null data does nothing, so the last shown value stays.
        /// </summary>
        public void UpdateOptionOrderActionCount(object data)
        {
            MethodInvoker action = new MethodInvoker(() =>
            {
                if (data != null)
                {
                    optionAstVw.UpdateOrderActionCount(data);
                }
            });

            BeginInvoke(action);
        }

        /// <summary>
        /// Polling loop that every ten seconds asks for stock, credit and option cancel counts,
        /// each only if that account is logged in. It returns only when ThreadDisposed is true at
        /// the top of an iteration, so it needs its own thread, and after ThreadDisposed turns true
        /// it can take up to ten seconds to stop.
        /// </summary>
        private void updateOrderActCount()
        {
            while (true)
            {
                if (ThreadDisposed) return;
                doRefreshOrderActCount();
                doRefreshCRTOrderActCount();
                doRefreshOPTOrderActCount();
                System.Threading.Thread.Sleep(10000);
            }
        }

        /// <summary>
        /// Requests the stock cancel count only when a stock account is logged in and the presenter
        /// is set; the credit and option variants below use the same guard with their own login
        /// check.
        /// </summary>
        private void doRefreshOrderActCount()
        {
            if (Global.StockLogined() && presenter != null)
            {
                presenter.ReqQryStockOrderActionCount();
            }
        }

        private void doRefreshCRTOrderActCount()
        {
            if (Global.CreditLogined() && presenter != null)
            {
                presenter.ReqQryCreditOrderActionCount();
            }
        }

        private void doRefreshOPTOrderActCount()
        {
            if (Global.OptionLogined() && presenter != null)
            {
                presenter.ReqQryOptionOrderActionCount();
            }
        }

        /// <summary>
        /// Clicking this label asks for the stock cancel count at once instead of waiting for the
        /// next poll.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            doRefreshOrderActCount();
        }

        /// <summary>
        /// Clicking this label asks for the credit cancel count at once instead of waiting for the
        /// next poll.
        /// </summary>
        private void labelControl4_Click(object sender, EventArgs e)
        {
            doRefreshCRTOrderActCount();
        }

        /// <summary>
        /// Loads the latest asset data of one account type from the presenter and pushes it into
        /// the view. STOCK_TYPE updates the main and CQC stock assets, each only when its list is
        /// non-empty; CREDIT_TYPE loads real-time credit info and, when that is non-null, also the
        /// credit asset; OPTION_TYPE leaves the update to the presenter. Every call, even for a
        /// type matching no branch, ends with a CQC trading-counter account query for that type.
        /// </summary>
        private void UpdateAsset(AppAssetType astType)
        {
            if (astType == AppAssetType.STOCK_TYPE)
            {
                var torActList = presenter.LoadToraAllAsset();
                if (torActList != null && torActList.Count > 0)
                {
                    UpdateToraAsset(torActList, null);
                }

                var cqcActList = presenter.LoadCQCToraAllAsset();
                // cqcCntList is passed through unchecked; only cqcActList decides whether
                // UpdateCQCAsset runs.
                var cqcCntList = presenter.LoadStcokCounteAsset();
                if (cqcActList != null && cqcActList.Count > 0)
                {
                    UpdateCQCAsset(cqcActList, cqcCntList);
                }
            }
            else if (astType == AppAssetType.CREDIT_TYPE)
            {
                var crtActList = presenter.LoadCreditRealTimeInfo(false);
                if (crtActList != null)
                {
                    // UpdateCreditAsset is called twice with two kinds of data, and the second
                    // call has no null check of its own.
                    UpdateCreditAsset(crtActList);
                    var crtAcntList = presenter.LoadCreditAsset();
                    UpdateCreditAsset(crtAcntList);
                }

                var cqcActList = presenter.LoadCreditCQCRealTimeInfo();
                if (cqcActList != null && cqcActList.Count > 0)
                {
                    UpdateCQCCreditAsset(cqcActList);
                }
            }
            else if (astType == AppAssetType.OPTION_TYPE)
            {
                presenter.UpdateOptionAsset();
            }

            presenter.QueryCQCTradingCounterAcountSingle(astType);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog for choosing stock orders to cancel; ShowDialog blocks here
            // until the dialog closes.
            var cancelOrderVw = new CancelOrderCheckedVw(AppAssetType.STOCK_TYPE, presenter);
            var cancelOrderForm = new CancelOrderCheckedForm(cancelOrderVw);
            cancelOrderForm.ShowDialog();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Opens the modal stop-order dialog for the stock account; unlike the cancel dialog,
            // its view gets no presenter.
            var cancelOrderVw = new StopOrderCheckedVw(AppAssetType.STOCK_TYPE);
            var cancelOrderForm = new StopOrderCheckedForm(cancelOrderVw);
            cancelOrderForm.ShowDialog();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Credit-account version of the stock cancel dialog, built the same way with the
            // presenter.
            var cancelOrderVw = new CancelOrderCheckedVw(AppAssetType.CREDIT_TYPE, presenter);
            var cancelOrderForm = new CancelOrderCheckedForm(cancelOrderVw);
            cancelOrderForm.ShowDialog();
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Credit-account version of the stock stop-order dialog.
            var cancelOrderVw = new StopOrderCheckedVw(AppAssetType.CREDIT_TYPE);
            var cancelOrderForm = new StopOrderCheckedForm(cancelOrderVw);
            cancelOrderForm.ShowDialog();
        }

        /// <summary>
        /// One-click cancel of every cancellable futures order. It first reloads all futures
        /// orders, rebuilds ctpOrderSrc and the grid binding and refreshes the order count, so the
        /// grid shows the same snapshot the cancel list is taken from.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            AppCtpOrderData[] orders = presenter.LoadFutureOrders().ToArray();
            var cancelOrders = new List<AppCtpOrderData>();
            var cnt = orders.Length;

            ctpOrderSrc.Clear();
            for (int i = 0; i < cnt; i++)
            {
                var order = orders[i];
                if (order.Cancellable())
                {
                    cancelOrders.Add(order);
                }
                // Keyed by PrmKey, so a later order with the same key replaces the earlier one in
                // the grid, while cancelOrders keeps every cancellable entry it met.
                ctpOrderSrc[order.PrmKey] = order;
            }
            // The grid lists orders newest first by BrokerOrderSeq; ResetBindings(false) tells
            // bound controls to reread the list.
            appCtpOrderDataBindingSource.DataSource = ctpOrderSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
            appCtpOrderDataBindingSource.ResetBindings(false);
            doRefreshCTPOrderCount(ctpOrderSrc.Values.ToArray());

            cnt = cancelOrders.Count;
            if (cnt <= 0)
            {
                MessageBox.Show("暂无未成交委托可供撤销");
                return;
            }

            // Without the confirm setting the default Yes sends the cancels straight away; with
            // it, answering No sends nothing.
            var ret = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Future.CancleAllConfim)
            {
                ret = MessageBox.Show(string.Format("确认撤销所有的{0}条未成交委托吗？", cnt), "一键撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (ret == DialogResult.Yes)
            {
                for (int i = 0; i < cancelOrders.Count; i++)
                {
                    var x = cancelOrders[i];
                    PresenterHelper.CtpOrderCancel(x);

                    // Cancel requests go out one by one with a 1 ms pause between them on the UI
                    // thread, so the window stays busy until all are sent.
                    System.Threading.Thread.Sleep(1);
                }
            }
        }

        /// <summary>
        /// Toggles two layout items: Tag '0' means shown, so a click hides them, sets Tag to '1'
        /// and shows '&gt;&gt;'; any other Tag shows them again with '&lt;&lt;'. Tag must be set
        /// beforehand, since calling ToString on a null Tag throws.
        /// </summary>
        private void lblExpendTotal_Click(object sender, EventArgs e)
        {
            if (lblExpendTotal.Tag.ToString().Equals("0"))
            {
                this.layoutControlItem26.Visibility = this.bsCrtRepayTransfer1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lblExpendTotal.Tag = "1";
                lblExpendTotal.Text = ">>";
                return;
            }
            this.layoutControlItem26.Visibility = this.bsCrtRepayTransfer1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lblExpendTotal.Tag = "0";
            lblExpendTotal.Text = "<<";
        }

        /// <summary>
        /// Same toggle as lblExpendTotal_Click, driven by labelControl2's Tag, for
        /// layoutControlItem14 and layoutControlItem42.
        /// </summary>
        private void labelControl2_Click(object sender, EventArgs e)
        {
            if (labelControl2.Tag.ToString().Equals("0"))
            {
                this.layoutControlItem14.Visibility = this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl2.Tag = "1";
                labelControl2.Text = ">>";
                return;
            }
            this.layoutControlItem14.Visibility = this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            labelControl2.Tag = "0";
            labelControl2.Text = "<<";
        }

        /// <summary>
        /// Same toggle as lblExpendTotal_Click, driven by labelControl3's Tag, for
        /// layoutControlItem16 and layoutControlItem6.
        /// </summary>
        private void labelControl3_Click(object sender, EventArgs e)
        {
            if (labelControl3.Tag.ToString().Equals("0"))
            {
                this.layoutControlItem16.Visibility = this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl3.Tag = "1";
                labelControl3.Text = ">>";
                return;
            }
            this.layoutControlItem16.Visibility = this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            labelControl3.Tag = "0";
            labelControl3.Text = "<<";
        }
    }
}
