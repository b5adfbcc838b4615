/*
 * Keeps the selection checkboxes of the basket trade view in step with the grid rows they control.
 * The handlers write the selection flag on every row (set all, or invert each), refresh the grid
 * and then recompute the checkbox display from the row counts. The display uses three states:
 * checked with the normal colour means every row matches, checked in gray means only some rows
 * match, and unchecked means none do. Whenever a method sets a checkbox in code, it first detaches
 * that box's CheckedChanged handler and reattaches it afterwards, so the change does not run the
 * handler again.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
	public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>, IViewBase<BasketTradePresenter>
	{
		/// <summary>
		/// Reports whether a child order's ExcuteVolume fits under the instrument's per-order buy
		/// limit, and returns that limit through maxOrderVolume. The FAK price type uses the
		/// market-order limit and every other type uses the limit-order limit. For example, a limit
		/// of 1000 with ExcuteVolume 1500 returns false; with 1000 it returns true. With no
		/// InstruData the method returns true and maxOrderVolume is 0, so callers must not treat 0
		/// as a real limit.
		/// </summary>
		private bool AllowHFOrderVolume(BasketChildOrderRecordData childRecordData, out int maxOrderVolume)
		{
			maxOrderVolume = 0;
			if (childRecordData.InstruData != null)
			{
				if (childRecordData.priceTypeEnum == MonitorPriceType.TP_BasketPriceTypeEnum_FAK)
				{
					maxOrderVolume = childRecordData.InstruData.MaxMarketOrderBuyVolume;
				}
				else
				{
					maxOrderVolume = childRecordData.InstruData.MaxLimitOrderBuyVolume;
				}
				if (childRecordData.ExcuteVolume > maxOrderVolume)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Clears the basket's ZT and DT flags when the matching count is positive. A flag that is
		/// already false is left alone, whatever the count.
		/// </summary>
		private void DoChangeBasketZDTCKEStatus(BasketTradeRecordData recordData, int ztCnt, int dtCnt)
		{
			if (recordData.ZTLimitFlag && ztCnt > 0)
			{
				// The checkbox's handler is detached for the duration of the write and reattached
				// right after it.
				basketTradeZTEdit.CheckedChanged -= BasketTradeZTEdit_CheckedChanged;
				recordData.ZTLimitFlag = false;
				basketTradeZTEdit.CheckedChanged += BasketTradeZTEdit_CheckedChanged;
			}
			if (recordData.DTLimitFlag && dtCnt > 0)
			{
				basketTradeDTEdit.CheckedChanged -= BasketTradeDTEdit_CheckedChanged;
				recordData.DTLimitFlag = false;
				basketTradeDTEdit.CheckedChanged += BasketTradeDTEdit_CheckedChanged;
			}
		}

		/// <summary>
		/// Redraws the child-order checkboxes from counts the caller supplies: the totals and
		/// selected numbers for all rows and for each of buy, sell, SH, SZ and BJ. All seven
		/// handlers are detached first, because the assignments below would otherwise start new
		/// select or invert passes.
		/// </summary>
		private void DoChangeCKEStatus(int selCnt, int uselCnt, int cnt, int buyCnt, int buySelCnt, int sellCnt, int sellSelCnt, int shCnt, int shSelCnt, int szCnt, int szSelCnt, int bjCnt, int bjSelCnt, bool showTip = false)
		{
			ceSltAll.CheckedChanged -= CeSltAll_CheckedChanged;
			ceUSltAll.CheckedChanged -= CeUntiSlt_CheckedChanged;
			ckeBuy.CheckedChanged -= CkeBuy_CheckedChanged;
			ckeSell.CheckedChanged -= CkeSell_CheckedChanged;
			ckeSH.CheckedChanged -= CkeSH_CheckedChanged;
			ckeSZ.CheckedChanged -= CkeSZ_CheckedChanged;
			ckeBJ.CheckedChanged -= CkeBJ_CheckedChanged;
			// The three tests run in order and later ones overwrite earlier ones. For example, cnt
			// 5 with 2 selected and 3 unselected gives checked and gray. With cnt 0 both equality
			// tests hold, so the last one wins and the box ends up unchecked and gold.
			if (selCnt > 0 && uselCnt > 0)
			{
				ceSltAll.Checked = true;
				ceSltAll.Properties.Appearance.ForeColor = Color.Gray;
			}
			if (selCnt == cnt)
			{
				ceSltAll.Checked = true;
				// The invert box is cleared only when every row is selected; in every other case
				// it keeps its current state.
				ceUSltAll.Checked = false;
				ceSltAll.Properties.Appearance.ForeColor = Color.Gold;
			}
			if (uselCnt == cnt)
			{
				ceSltAll.Checked = false;
				ceSltAll.Properties.Appearance.ForeColor = Color.Gold;
			}
			// Buy and sell use the grid's up and down market colours where the exchange boxes use
			// gold. The gray colour still marks a partial selection. A group with no rows is only
			// unchecked, and its colour is left as it was.
			if (buyCnt > 0)
			{
				if (buyCnt == buySelCnt)
				{
					ckeBuy.Checked = true;
					ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if (buySelCnt > 0)
				{
					ckeBuy.Checked = true;
					ckeBuy.Properties.Appearance.ForeColor = Color.Gray;
				}
				else if (buySelCnt <= 0)
				{
					ckeBuy.Checked = false;
					ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
			}
			else
			{
				ckeBuy.Checked = false;
			}
			if (sellCnt > 0)
			{
				if (sellCnt == sellSelCnt)
				{
					ckeSell.Checked = true;
					ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
				else if (sellSelCnt > 0)
				{
					ckeSell.Checked = true;
					ckeSell.Properties.Appearance.ForeColor = Color.Gray;
				}
				else if (sellSelCnt <= 0)
				{
					ckeSell.Checked = false;
					ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
			}
			else
			{
				ckeSell.Checked = false;
			}
			if (shCnt > 0)
			{
				if (shCnt == shSelCnt)
				{
					ckeSH.Checked = true;
					ckeSH.Properties.Appearance.ForeColor = Color.Gold;
				}
				else if (shSelCnt > 0)
				{
					ckeSH.Checked = true;
					ckeSH.Properties.Appearance.ForeColor = Color.Gray;
				}
				else if (shSelCnt <= 0)
				{
					ckeSH.Checked = false;
					ckeSH.Properties.Appearance.ForeColor = Color.Gold;
				}
			}
			else
			{
				ckeSH.Checked = false;
			}
			if (szCnt > 0)
			{
				if (szCnt == szSelCnt)
				{
					ckeSZ.Checked = true;
					ckeSZ.Properties.Appearance.ForeColor = Color.Gold;
				}
				else if (szSelCnt > 0)
				{
					ckeSZ.Checked = true;
					ckeSZ.Properties.Appearance.ForeColor = Color.Gray;
				}
				else if (szSelCnt <= 0)
				{
					ckeSZ.Checked = false;
					ckeSZ.Properties.Appearance.ForeColor = Color.Gold;
				}
			}
			else
			{
				ckeSZ.Checked = false;
			}
			if (bjCnt > 0)
			{
				if (bjCnt == bjSelCnt)
				{
					ckeBJ.Checked = true;
					ckeBJ.Properties.Appearance.ForeColor = Color.Gold;
				}
				else if (bjSelCnt > 0)
				{
					ckeBJ.Checked = true;
					ckeBJ.Properties.Appearance.ForeColor = Color.Gray;
				}
				else if (bjSelCnt <= 0)
				{
					ckeBJ.Checked = false;
					ckeBJ.Properties.Appearance.ForeColor = Color.Gold;
				}
			}
			else
			{
				ckeBJ.Checked = false;
			}
			ceSltAll.CheckedChanged += CeSltAll_CheckedChanged;
			ceUSltAll.CheckedChanged += CeUntiSlt_CheckedChanged;
			ckeBuy.CheckedChanged += CkeBuy_CheckedChanged;
			ckeSell.CheckedChanged += CkeSell_CheckedChanged;
			ckeSH.CheckedChanged += CkeSH_CheckedChanged;
			ckeSZ.CheckedChanged += CkeSZ_CheckedChanged;
			ckeBJ.CheckedChanged += CkeBJ_CheckedChanged;
		}

		/// <summary>
		/// Does the same three-state calculation as the child checkboxes, but for the basket-level
		/// boxes. It counts ExeSelected across basketTradeRecordSrc; with no baskets it shows the
		/// select-all box unchecked and gold.
		/// </summary>
		private void UpdateBarketCeStatus()
		{
			BasketTradeRecordData[] baskets = basketTradeRecordSrc.Values.ToArray();
			int basketCount = 0;
			int selectedCount = 0;
			int unselectedCount = 0;
			for (int i = 0; i < baskets.Length; i++)
			{
				if (baskets[i].ExeSelected)
				{
					selectedCount++;
				}
				if (!baskets[i].ExeSelected)
				{
					unselectedCount++;
				}
				basketCount++;
			}
			ce_BasketSlt.CheckedChanged -= Ce_BasketSlt_CheckedChanged;
			ce_BasketUSlt.CheckedChanged -= Ce_BasketUSlt_CheckedChanged;
			if (selectedCount > 0 && unselectedCount > 0)
			{
				ce_BasketSlt.Checked = true;
				ce_BasketSlt.Properties.Appearance.ForeColor = Color.Gray;
			}
			if (selectedCount == basketCount)
			{
				ce_BasketSlt.Checked = true;
				ce_BasketUSlt.Checked = false;
				ce_BasketSlt.Properties.Appearance.ForeColor = Color.Gold;
			}
			if (unselectedCount == basketCount)
			{
				ce_BasketSlt.Checked = false;
				ce_BasketSlt.Properties.Appearance.ForeColor = Color.Gold;
			}
			ce_BasketSlt.CheckedChanged += Ce_BasketSlt_CheckedChanged;
			ce_BasketUSlt.CheckedChanged += Ce_BasketUSlt_CheckedChanged;
		}

		/// <summary>
		/// Checking the invert box flips ExeSelected on each basket. For example, three baskets
		/// [true, false, false] become [false, true, true]. Unchecking it changes no rows. In both
		/// cases the display is recomputed from the counts at the end.
		/// </summary>
		private void Ce_BasketUSlt_CheckedChanged(object sender, EventArgs e)
		{
			if (ce_BasketUSlt.Checked)
			{
				if (ce_BasketSlt.Checked)
				{
					// Select-all is cleared without its handler, since that handler would
					// overwrite every row's flag before the inversion runs.
					ce_BasketSlt.CheckedChanged -= Ce_BasketSlt_CheckedChanged;
					ce_BasketSlt.Checked = false;
					ce_BasketSlt.CheckedChanged += Ce_BasketSlt_CheckedChanged;
				}
				if (appBasketDataBingdingSource.DataSource != null)
				{
					(appBasketDataBingdingSource.DataSource as List<BasketTradeRecordData>).ForEach(delegate(BasketTradeRecordData x)
					{
						x.ExeSelected = !x.ExeSelected;
					});
					gridViewBasket.RefreshData();
				}
			}
			UpdateBarketCeStatus();
		}

		/// <summary>
		/// Sets every basket's ExeSelected to the new state of the select-all box, then recomputes
		/// the display, which may turn the box gray again. The caption and colour are reset first,
		/// so they are valid before the recount.
		/// </summary>
		private void Ce_BasketSlt_CheckedChanged(object sender, EventArgs e)
		{
			ce_BasketSlt.Properties.Appearance.ForeColor = Color.Gold;
			ce_BasketSlt.Text = "全选";
			bool ExeSelected = true;
			if (ce_BasketSlt.Checked)
			{
				// The invert box's handler stays attached here, so unchecking it runs that
				// handler. With the box unchecked, that handler changes no rows and only
				// recomputes the display.
				ce_BasketUSlt.Checked = false;
				ExeSelected = true;
			}
			else
			{
				ce_BasketUSlt.Checked = false;
				ExeSelected = false;
			}
			if (appBasketDataBingdingSource.DataSource != null)
			{
				(appBasketDataBingdingSource.DataSource as List<BasketTradeRecordData>).ForEach(delegate(BasketTradeRecordData x)
				{
					x.ExeSelected = ExeSelected;
				});
				gridViewBasket.RefreshData();
			}
			UpdateBarketCeStatus();
		}

		/// <summary>
		/// Child-order version of the basket select-all. It sets ExeSelected on each row bound to
		/// the multi-level grid, then asks for the focused basket's child data to be updated at
		/// once. This happens only when a basket is focused and the grid has a data source.
		/// </summary>
		private void CeSltAll_CheckedChanged(object sender, EventArgs e)
		{
			ceSltAll.Properties.Appearance.ForeColor = Color.Gold;
			ceSltAll.Text = "全选";
			bool ExeSelected = true;
			if (ceSltAll.Checked)
			{
				ceUSltAll.Checked = false;
				ExeSelected = true;
			}
			else
			{
				ceUSltAll.Checked = false;
				ExeSelected = false;
			}
			if (multiLevelGridControl.bsData.DataSource != null)
			{
				(multiLevelGridControl.bsData.DataSource as List<BasketChildOrderRecordData>).ForEach(delegate(BasketChildOrderRecordData x)
				{
					x.ExeSelected = ExeSelected;
				});
				multiLevelGridControl.gridView1.RefreshData();
				if (mInterestedBasket != null)
				{
					UpdateUpdateChdBarketDataSourceImditly(mInterestedBasket);
				}
			}
		}

		/// <summary>
		/// Checking the invert box flips ExeSelected on each child order. The focused basket's
		/// child data is updated even when the box was unchecked, so the last call runs on every
		/// change.
		/// </summary>
		private void CeUntiSlt_CheckedChanged(object sender, EventArgs e)
		{
			if (ceUSltAll.Checked)
			{
				if (ceSltAll.Checked)
				{
					ceSltAll.CheckedChanged -= CeSltAll_CheckedChanged;
					ceSltAll.Checked = false;
					ceSltAll.CheckedChanged += CeSltAll_CheckedChanged;
				}
				if (multiLevelGridControl.bsData.DataSource != null)
				{
					(multiLevelGridControl.bsData.DataSource as List<BasketChildOrderRecordData>).ForEach(delegate(BasketChildOrderRecordData x)
					{
						x.ExeSelected = !x.ExeSelected;
					});
					multiLevelGridControl.gridView1.RefreshData();
				}
			}
			if (mInterestedBasket != null)
			{
				UpdateUpdateChdBarketDataSourceImditly(mInterestedBasket);
			}
		}

		/// <summary>
		/// Recomputes one trade-flag checkbox from the basket list, chosen by tag: 0 is ZT, 1 is
		/// DT, 2 is ST, 3 is TP and 4 is ExtendDayFlag on the KR box. Any other tag, or a null data
		/// source, changes no box. The same handler is detached from all five boxes during the
		/// update and reattached after it.
		/// </summary>
		private void Cke_Trade_CheckChangeResertStatus(string tag)
		{
			cke_ZTNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
			cke_DTNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
			cke_STNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
			cke_TPNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
			cke_KRNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
			if (appBasketDataBingdingSource.DataSource != null)
			{
				List<BasketTradeRecordData> list = appBasketDataBingdingSource.DataSource as List<BasketTradeRecordData>;
				switch (tag)
				{
				case "0":
				{
					int basketCount = list.Count;
					int flaggedCount = list.FindAll((BasketTradeRecordData x) => x.ZTLimitFlag).Count;
					int unflaggedCount = list.FindAll((BasketTradeRecordData x) => !x.ZTLimitFlag).Count;
					// When all baskets agree, the box is gold, and it is checked only if all are
					// flagged and the list is not empty. An empty list matches both counts, which
					// is why the count must be above zero. A mix, such as 1 flagged out of 4,
					// shows checked and gray.
					if (basketCount == flaggedCount || basketCount == unflaggedCount)
					{
						cke_ZTNoTrade.Properties.Appearance.ForeColor = Color.Gold;
						cke_ZTNoTrade.Checked = ((basketCount == flaggedCount && basketCount > 0) ? true : false);
					}
					else
					{
						cke_ZTNoTrade.Checked = true;
						cke_ZTNoTrade.Properties.Appearance.ForeColor = Color.Gray;
					}
					break;
				}
				case "1":
				{
					int basketCount = list.Count;
					int flaggedCount = list.FindAll((BasketTradeRecordData x) => x.DTLimitFlag).Count;
					int unflaggedCount = list.FindAll((BasketTradeRecordData x) => !x.DTLimitFlag).Count;
					if (basketCount == flaggedCount || basketCount == unflaggedCount)
					{
						cke_DTNoTrade.Properties.Appearance.ForeColor = Color.Gold;
						cke_DTNoTrade.Checked = ((basketCount == flaggedCount && basketCount > 0) ? true : false);
					}
					else
					{
						cke_DTNoTrade.Checked = true;
						cke_DTNoTrade.Properties.Appearance.ForeColor = Color.Gray;
					}
					break;
				}
				case "2":
				{
					int basketCount = list.Count;
					int flaggedCount = list.FindAll((BasketTradeRecordData x) => x.STLimitFlag).Count;
					int unflaggedCount = list.FindAll((BasketTradeRecordData x) => !x.STLimitFlag).Count;
					if (basketCount == flaggedCount || basketCount == unflaggedCount)
					{
						cke_STNoTrade.Properties.Appearance.ForeColor = Color.Gold;
						cke_STNoTrade.Checked = ((basketCount == flaggedCount && basketCount > 0) ? true : false);
					}
					else
					{
						cke_STNoTrade.Checked = true;
						cke_STNoTrade.Properties.Appearance.ForeColor = Color.Gray;
					}
					break;
				}
				case "3":
				{
					int basketCount = list.Count;
					int flaggedCount = list.FindAll((BasketTradeRecordData x) => x.TPLimitFlag).Count;
					int unflaggedCount = list.FindAll((BasketTradeRecordData x) => !x.TPLimitFlag).Count;
					if (basketCount == flaggedCount || basketCount == unflaggedCount)
					{
						cke_TPNoTrade.Properties.Appearance.ForeColor = Color.Gold;
						cke_TPNoTrade.Checked = ((basketCount == flaggedCount && basketCount > 0) ? true : false);
					}
					else
					{
						cke_TPNoTrade.Checked = true;
						cke_TPNoTrade.Properties.Appearance.ForeColor = Color.Gray;
					}
					break;
				}
				case "4":
				{
					int basketCount = list.Count;
					int flaggedCount = list.FindAll((BasketTradeRecordData x) => x.ExtendDayFlag).Count;
					int unflaggedCount = list.FindAll((BasketTradeRecordData x) => !x.ExtendDayFlag).Count;
					if (basketCount == flaggedCount || basketCount == unflaggedCount)
					{
						cke_KRNoTrade.Properties.Appearance.ForeColor = Color.Gold;
						cke_KRNoTrade.Checked = ((basketCount == flaggedCount && basketCount > 0) ? true : false);
					}
					else
					{
						cke_KRNoTrade.Checked = true;
						cke_KRNoTrade.Properties.Appearance.ForeColor = Color.Gray;
					}
					break;
				}
				}
			}
			cke_ZTNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
			cke_DTNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
			cke_STNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
			cke_TPNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
			cke_KRNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
		}
	}
}
