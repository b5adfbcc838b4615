/*
 * Splits one option order volume into several child orders and lets a dialog confirm them.
 * GetOrderList takes buy or sell limits and a split strategy from the global settings. It then
 * either spreads the volume evenly under the per-order maximum or draws random sizes.
 * GetMinOrderVolumeDown snaps each size to the trading unit, and IsNeedAppendOrder filters buy
 * leftovers.
 */
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
namespace Jallazo.OptionTrade
{
	/// <summary>
	/// One child order. The constructor fills only SysID, volume and price, so the caller sets id
	/// afterwards as a 1-based position.
	/// </summary>
	public class SetOrderInfo
	{
		public int id
		{
			get;
			set;
		}
		public string SysID
		{
			get;
			set;
		}
		public int OrderVolume
		{
			get;
			set;
		}
		public double price
		{
			get;
			set;
		}
		public SetOrderInfo(string id, int volume, double price)
		{
			this.SysID = id;
			this.OrderVolume = volume;
			this.price = price;
		}
	}
	public class StraStockOrderVolumeSetUty
	{
		public static void Show(string sysID, int OrderVolume, AppOptionSecurityData data, bool isLimitYpe, bool isBuy, double pirce, out bool isCancle, out List<SetOrderInfo> orderList)
		{
			XtraStockOrderVolumeSetForm xtraStockOrderVolumeSetForm = new XtraStockOrderVolumeSetForm(sysID, OrderVolume, data, isLimitYpe, isBuy, pirce);
			if (xtraStockOrderVolumeSetForm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
			{
				isCancle = false;
				orderList = xtraStockOrderVolumeSetForm.orderMap;
			}
			else
			{
				isCancle = true;
				orderList = null;
			}
			xtraStockOrderVolumeSetForm.Close();
		}
		/// <summary>
		/// Limits come from the buy or sell fields that match the order type. Any CDstrategy other
		/// than 0 or 1 returns an empty list.
		/// </summary>
		public static List<SetOrderInfo> GetOrderList(string sysID, int OrderVolume, AppOptionSecurityData data, bool isLimitYpe, bool isBuy, double price)
		{
			List<SetOrderInfo> list = new List<SetOrderInfo>();
			int maxVolume = -1;
			int minVolume = -1;
			int maxOrderCount = -1;
			int minOrderCount = -1;
			int randomMin = -1;
			int randomMax = -1;
			GlobalTradeCDConfig cdConfig;
			if (isBuy)
			{
				cdConfig = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).OptionCD_Buy;
				maxVolume = ((!isLimitYpe) ? data.MaxMarketOrderBuyVolume : data.MaxLimitOrderBuyVolume);
				minVolume = ((!isLimitYpe) ? data.MinMarketOrderBuyVolume : data.MinLimitOrderBuyVolume);
			}
			else
			{
				cdConfig = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).OptionCD_Sell;
				maxVolume = ((!isLimitYpe) ? data.MaxMarketOrderSellVolume : data.MaxLimitOrderSellVolume);
				minVolume = ((!isLimitYpe) ? data.MinMarketOrderSellVolume : data.MinLimitOrderSellVolume);
			}
			// Ceiling division: 2500 with a maxVolume of 1000 needs 3 orders.
			maxOrderCount = OrderVolume / maxVolume;
			minOrderCount = OrderVolume / minVolume;
			if (OrderVolume % maxVolume > 0)
			{
				maxOrderCount++;
			}
			if (OrderVolume % minVolume > 0)
			{
				minOrderCount++;
			}
			randomMin = minVolume;
			randomMax = maxVolume;
			int tradingUnit = isBuy ? data.BuyTradingUnit : data.SellTradingUnit;
			switch (cdConfig.CDstrategy)
			{
			case 0:
			{
				// This is the even share rounded to the unit. For example, 2500 over 3 orders
				// gives 833, which becomes 800 with a unit of 100 and a minVolume of 100.
				int perOrderVolume = OrderVolume / maxOrderCount;
				perOrderVolume = StraStockOrderVolumeSetUty.GetMinOrderVolumeDown(perOrderVolume, tradingUnit, minVolume);
				// In the example the remainder is 100, which merges into the last order to give
				// 800, 800, 900. If the minVolume floor raised the share, the remainder is
				// negative and no leftover is placed.
				int remainder = OrderVolume - perOrderVolume * maxOrderCount;
				for (int i = 0; i < maxOrderCount; i++)
				{
					SetOrderInfo item = new SetOrderInfo(sysID, perOrderVolume, price)
					{
						id = i + 1
					};
					list.Add(item);
				}
				if (remainder > 0)
				{
					int lastIndex = list.Count - 1;
					if (lastIndex >= 0)
					{
						int mergedVolume = list[lastIndex].OrderVolume + remainder;
						// The leftover is merged into the last order only if it stays within
						// maxVolume; otherwise it goes out as an extra order.
						if (mergedVolume <= maxVolume)
						{
							if (StraStockOrderVolumeSetUty.IsNeedAppendOrder(isBuy, mergedVolume, minVolume))
							{
								list[lastIndex].OrderVolume = mergedVolume;
							}
						}
						else if (StraStockOrderVolumeSetUty.IsNeedAppendOrder(isBuy, remainder, minVolume))
						{
							list.Add(new SetOrderInfo(sysID, remainder, price)
							{
								id = list.Count + 1
							});
						}
					}
				}
				break;
			}
			case 1:
			{
				Random random = new Random();
				int remaining = OrderVolume;
				int orderId = 0;
				do
				{
					// The upper bound of Random.Next is exclusive, so sizes fall between minVolume
					// and maxVolume minus one. An OrderVolume of zero still adds one zero-volume
					// order.
					int randomVolume = random.Next(randomMin, randomMax);
					// Rounded to the trading unit and minVolume first, then capped at remaining,
					// so the last order takes just what is left. A tradingUnit of zero throws here.
					randomVolume = StraStockOrderVolumeSetUty.GetMinOrderVolumeDown(randomVolume, tradingUnit, minVolume);
					randomVolume = Math.Min(randomVolume, remaining);
					SetOrderInfo item2 = new SetOrderInfo(sysID, randomVolume, price)
					{
						id = ++orderId
					};
					list.Add(item2);
					remaining -= randomVolume;
				}
				while (remaining > 0);
				break;
			}
			}
			return list;
		}
		/// <summary>
		/// Rounds down to whole units but never below minVol, so the result leaves the unit grid
		/// when minVol wins. For example, 833 with a unit of 100 and a minVol of 150 gives 800.
		/// </summary>
		public static int GetMinOrderVolumeDown(int volume, int unit, int minVol)
		{
			int units = volume / unit;
			return Math.Max(minVol, units * unit);
		}
		/// <summary>
		/// Sells are always placed, and buys only when the volume reaches the minimum order size.
		/// </summary>
		public static bool IsNeedAppendOrder(bool IsBuy, int volume, int minOrderVolume)
		{
			return !IsBuy || volume >= minOrderVolume;
		}
	}
}
