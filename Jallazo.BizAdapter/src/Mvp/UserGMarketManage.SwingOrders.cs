/*
 * Turns a positional string array from an order edit box into conditional-order parameter objects:
 * one price-triggered conditional order and two shapes of a paired buy/sell band order. Each
 * method fills its result field by field and stops at the first bad argument. It reports the
 * problem through the Ero out string and still returns the partly filled object, so callers must
 * treat a non-empty Ero as failure. The price-order method reads the fixed arguments first, then
 * looks the security up in the credit or normal table through PresenterHelper. That lookup
 * supplies the name, tick, previous close and exchange price limits. The trailing optional
 * arguments (price type, limit price, ticks, living time, investor, shareholder) sit at positions
 * that depend on the trigger kind.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.WorkingFlow4;
using System;
using System.Linq;
using System.Text;

namespace Jallazo.BizAdapter.Mvp
{
	public partial class UserGMarketManage
	{
		/// <summary>
		/// 价格条件单编辑框参数处理
		/// </summary>
		public CondOrderInputParam LoadCondintalDataGJTJD2(string[] tjdData, out string Ero, out double rate, out double rate1, bool isCredit = false)
		{
			// The result object is created first and returned on every path, errors included, so
			// CondOrderCaseID and any fields set before a failure are still visible to the caller.
			CondOrderInputParam orderInputParam = new CondOrderInputParam();
			Ero = "";
			// double.MinValue marks "no percentage given". Later checks compare against it to
			// decide whether to recompute a condition price from the previous close once the
			// security is known.
			rate = double.MinValue;
			rate1 = double.MinValue;
			// Index of the optional price-type argument: 7 for the cross-up and cross-down
			// triggers, 8 for the other four. Every accepted trigger branch overwrites the initial
			// 0.
			int priceArgumenIndex = 0;
			orderInputParam.CondOrderCaseID = 1005;
			try
			{
				// Only element 1 is parsed as the security here; element 0 is read only when all
				// elements are concatenated for the service keyword search.
				if (this.ParseSecurityId(tjdData[1], out string code, out char exchangeType))
				{
					orderInputParam.SecurityID = code;
					orderInputParam.ExchangeID = exchangeType;
				}
				else
				{
					Ero = "证券代码参数有误";
					return orderInputParam;
				}

				// The exchange description is passed with the code to GetTJDOrderPirce so
				// percentage arguments can be resolved against that security.
				string exchangeStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)orderInputParam.ExchangeID);
				string condtype = tjdData[2];
				// Both spellings are accepted. In this branch element 3 is the trigger price or a
				// percentage, element 4 the volume and element 5 the direction.
				if (condtype == "上穿买卖" || condtype == "上穿")
				{
					orderInputParam.CondTriggerType = CondTriggerType.上穿;
					priceArgumenIndex = 7;
					orderInputParam.ContingentCondition = (char)TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice;
					string priceArg = tjdData[3];
					// For a percentage, GetTJDOrderPirce returns a price and its rate. The rate is
					// kept because, if the security is found later, ConditionPrice is recomputed
					// from the previous close and this returned price is replaced.
					if (priceArg.Contains("%"))
					{
						orderInputParam.ConditionPrice = GetTJDOrderPirce(orderInputParam.SecurityID, exchangeStr, priceArg, out double tjdRate, out string returnString);
						rate = tjdRate;
					}
					else
					{
						double conditionPrice = 0;
						// A failed TryParse leaves 0, so non-numeric text is caught by the same
						// non-positive check as a zero or negative price.
						double.TryParse(tjdData[3], out conditionPrice);
						if (conditionPrice <= 0)
						{
							Ero = "价格条件单触发时价格参数有误";
							return orderInputParam;
						}
						orderInputParam.ConditionPrice = conditionPrice;
					}

					int volume;
					int.TryParse(tjdData[4], out volume);
					// Volume is stored before it is validated, so an error return still carries
					// the rejected value.
					orderInputParam.Volume = volume;
					if (volume <= 0)
					{
						Ero = "价格条件单委托数量参数有误";
						return orderInputParam;
					}

					string arg = tjdData[5];
					// GetContingOrderDirection reports problems only through err. Copying it into
					// Ero makes "empty Ero" the single signal to continue.
					orderInputParam.Direction = this.GetContingOrderDirection(arg, out string err, isCredit);
					Ero = err;
					if (!string.IsNullOrEmpty(Ero))
					{
						return orderInputParam;
					}
					orderInputParam.AppendContingentCondition = (char)ApiConditionAppendingType.任意;
					// The raw direction char '1' switches the trigger to its buy-specific variant.
					// Later checks on trigger type do not look at the cross-up or cross-down
					// values.
					if (orderInputParam.Direction == '1')
						orderInputParam.CondTriggerType = CondTriggerType.上穿买入;
				}
				else if (condtype == "下破买卖" || condtype == "下破")
				{
					// Mirror of the cross-up branch with the opposite comparison on the last
					// price. Argument positions are the same.
					orderInputParam.CondTriggerType = CondTriggerType.下破;
					priceArgumenIndex = 7;
					orderInputParam.ContingentCondition = (char)TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice;
					string priceArg = tjdData[3];
					if (priceArg.Contains("%"))
					{
						orderInputParam.ConditionPrice = GetTJDOrderPirce(orderInputParam.SecurityID, exchangeStr, priceArg, out double tjdRate, out string returnString);
						rate = tjdRate;
					}
					else
					{
						double conditionPrice = 0;
						double.TryParse(tjdData[3], out conditionPrice);
						if (conditionPrice <= 0)
						{
							Ero = "价格条件单触发时价格参数有误";
							return orderInputParam;
						}
						orderInputParam.ConditionPrice = conditionPrice;
					}

					int volume;
					int.TryParse(tjdData[4], out volume);
					orderInputParam.Volume = volume;
					if (volume <= 0)
					{
						Ero = "价格条件单委托数量参数有误";
						return orderInputParam;
					}

					string arg = tjdData[5];
					orderInputParam.Direction = this.GetContingOrderDirection(arg, out string err, isCredit);
					Ero = err;
					if (!string.IsNullOrEmpty(Ero))
					{
						return orderInputParam;
					}
					orderInputParam.AppendContingentCondition = (char)ApiConditionAppendingType.任意;
					if (orderInputParam.Direction == '1')
						orderInputParam.CondTriggerType = CondTriggerType.下破买入;
				}
				else if (condtype == "反弹买入" || condtype == "反弹")
				{
					// Rebound reads element 6 as the main condition price and element 3 as the
					// appended price. Because element 6 is needed, arrays shorter than 7 elements
					// are rejected before any price is read.
					orderInputParam.CondTriggerType = CondTriggerType.反弹;
					priceArgumenIndex = 8;
					if (tjdData.Length < 7)
					{
						Ero = "反弹买入的策略参数有误";
						return orderInputParam;
					}
					orderInputParam.ContingentCondition = (char)TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice;
					// The two-sided appended condition is provisional. Near the end, when the
					// order is not an SK condition, the two prices are swapped and the conditions
					// are replaced with one-sided ones.
					orderInputParam.AppendContingentCondition = (char)ApiConditionAppendingType.最新价大于等于附条件价格AND最新价小于等于附条件价格2;
					string tArg = tjdData[6];
					if (tArg.Contains("%"))
					{
						orderInputParam.ConditionPrice = GetTJDOrderPirce(orderInputParam.SecurityID, exchangeStr, tArg, out double tjdRate, out string returnString);
						rate = tjdRate;
					}
					else
					{
						double conditionPrice = 0;
						double.TryParse(tjdData[6], out conditionPrice);
						if (conditionPrice <= 0)
						{
							Ero = "价格条件单触发时价格参数有误";
							return orderInputParam;
						}
						orderInputParam.ConditionPrice = conditionPrice;
					}

					int volume;
					int.TryParse(tjdData[4], out volume);
					orderInputParam.Volume = volume;
					if (volume <= 0)
					{
						Ero = "价格条件单委托数量参数有误";
						return orderInputParam;
					}

					string dirArg = tjdData[5];
					orderInputParam.Direction = this.GetContingOrderDirection(dirArg, out string err, isCredit);
					Ero = err;
					if (!string.IsNullOrEmpty(Ero))
					{
						return orderInputParam;
					}

					// The appended price is not checked for being positive here. An unparsable
					// value becomes 0, and the only check on it is the ordering check against the
					// main price near the end.
					string argappend1 = tjdData[3];
					if (argappend1.Contains("%"))
					{
						orderInputParam.AppendConditionPrice = GetTJDOrderPirce(orderInputParam.SecurityID, exchangeStr, argappend1, out double tjdRate, out string returnString);
						rate1 = tjdRate;
					}
					else
					{
						double enditionPrice = 0;
						double.TryParse(tjdData[3], out enditionPrice);
						orderInputParam.AppendConditionPrice = enditionPrice;
					}
				}
				else if (condtype == "回落卖出" || condtype == "回落")
				{
					// Fall-back mirrors rebound: same positions and length check, with the main
					// condition on the last price falling below the stop price.
					orderInputParam.CondTriggerType = CondTriggerType.回落;
					priceArgumenIndex = 8;
					if (tjdData.Length < 7)
					{
						Ero = "回落卖出的策略参数有误";
						return orderInputParam;
					}
					orderInputParam.ContingentCondition = (char)TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice;
					orderInputParam.AppendContingentCondition = (char)ApiConditionAppendingType.最新价大于等于附条件价格AND最新价小于等于附条件价格2;
					string tArg = tjdData[6];
					if (tArg.Contains("%"))
					{
						orderInputParam.ConditionPrice = GetTJDOrderPirce(orderInputParam.SecurityID, exchangeStr, tArg, out double tjdRate, out string returnString);
						rate = tjdRate;
					}
					else
					{
						double conditionPrice = 0;
						double.TryParse(tjdData[6], out conditionPrice);
						if (conditionPrice <= 0)
						{
							Ero = "价格条件单触发时价格参数有误";
							return orderInputParam;
						}
						orderInputParam.ConditionPrice = conditionPrice;
					}

					int volume;
					int.TryParse(tjdData[4], out volume);
					orderInputParam.Volume = volume;
					if (volume <= 0)
					{
						Ero = "价格条件单委托数量参数有误";
						return orderInputParam;
					}

					string dirArg = tjdData[5];
					orderInputParam.Direction = this.GetContingOrderDirection(dirArg, out string err, isCredit);
					Ero = err;
					if (!string.IsNullOrEmpty(Ero))
					{
						return orderInputParam;
					}

					string argappend1 = tjdData[3];
					if (argappend1.Contains("%"))
					{
						orderInputParam.AppendConditionPrice = GetTJDOrderPirce(orderInputParam.SecurityID, exchangeStr, argappend1, out double tjdRate, out string returnString);
						rate1 = tjdRate;
					}
					else
					{
						double enditionPrice = 0;
						double.TryParse(argappend1, out enditionPrice);
						orderInputParam.AppendConditionPrice = enditionPrice;
					}
				}
				else if (condtype == "冲高回落")
				{
					// Surge-pullback uses element 3 as the price compared with the ask price and
					// element 6 as a tick count rather than a price.
					orderInputParam.CondTriggerType = CondTriggerType.冲高回落;
					priceArgumenIndex = 8;
					if (tjdData.Length < 7)
					{
						Ero = "冲高回落的策略参数有误";
						return orderInputParam;
					}
					orderInputParam.ContingentCondition = (char)TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice;
					orderInputParam.AppendContingentCondition = (char)ApiConditionAppendingType.任意;
					string priceArg = tjdData[3];
					if (priceArg.Contains("%"))
					{
						orderInputParam.ConditionPrice = GetTJDOrderPirce(orderInputParam.SecurityID, exchangeStr, priceArg, out double tjdRate, out string returnString);
						rate = tjdRate;
					}
					else
					{
						double conditionPrice = 0;
						double.TryParse(tjdData[3], out conditionPrice);
						if (conditionPrice <= 0)
						{
							Ero = "价格条件单触发时价格参数有误";
							return orderInputParam;
						}
						orderInputParam.ConditionPrice = conditionPrice;
					}
					int volume;
					int.TryParse(tjdData[4], out volume);
					orderInputParam.Volume = volume;
					if (volume <= 0)
					{
						Ero = "价格条件单委托数量参数有误";
						return orderInputParam;
					}

					string dirArg = tjdData[5];
					orderInputParam.Direction = GetContingOrderDirection(dirArg, out string err, isCredit);
					Ero = err;
					if (!string.IsNullOrEmpty(Ero))
					{
						return orderInputParam;
					}
					string tickArg = tjdData[6];
					// GetReboundTick writes Ero directly. RelativeParam is set before the check,
					// so the tick string is present on the returned object even when Ero reports a
					// failure.
					int tick = GetReboundTick(orderInputParam.SecurityID, exchangeStr, tickArg, isCredit, out Ero);
					orderInputParam.RelativeParam = tick.ToString();
					if (!string.IsNullOrEmpty(Ero))
					{
						return orderInputParam;
					}
				}
				else if (condtype == "止跌回升")
				{
					// Stop-fall-rebound has the same layout as surge-pullback, but its condition
					// compares the bid price, less-or-equal, with the stop price.
					orderInputParam.CondTriggerType = CondTriggerType.止跌回升;
					priceArgumenIndex = 8;
					if (tjdData.Length < 7)
					{
						Ero = "止跌回升的策略参数有误";
						return orderInputParam;
					}

					orderInputParam.ContingentCondition = (char)TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice;
					orderInputParam.AppendContingentCondition = (char)ApiConditionAppendingType.任意;
					string priceArg = tjdData[3];
					if (priceArg.Contains("%"))
					{
						orderInputParam.ConditionPrice = GetTJDOrderPirce(orderInputParam.SecurityID, exchangeStr, priceArg, out double tjdRate, out string returnString);
						rate = tjdRate;
					}
					else
					{
						double conditionPrice = 0;
						double.TryParse(tjdData[3], out conditionPrice);
						if (conditionPrice <= 0)
						{
							Ero = "价格条件单触发时价格参数有误";
							return orderInputParam;
						}
						orderInputParam.ConditionPrice = conditionPrice;
					}
					int volume;
					int.TryParse(tjdData[4], out volume);
					orderInputParam.Volume = volume;
					if (volume <= 0)
					{
						Ero = "价格条件单委托数量参数有误";
						return orderInputParam;
					}

					string dirArg = tjdData[5];
					orderInputParam.Direction = GetContingOrderDirection(dirArg, out string err, isCredit);
					Ero = err;
					if (!string.IsNullOrEmpty(Ero))
					{
						return orderInputParam;
					}
					string tickArg = tjdData[6];
					int tick = GetReboundTick(orderInputParam.SecurityID, exchangeStr, tickArg, isCredit, out Ero);
					orderInputParam.RelativeParam = tick.ToString();
					if (!string.IsNullOrEmpty(Ero))
					{
						return orderInputParam;
					}
				}
				else
				{
					// Any other trigger text ends here. The message lists only the short forms,
					// although the longer spellings handled above are also accepted.
					Ero = "价格条件单触发条件类型参数有误,应为:上穿|下破|反弹|回落|冲高回落|止跌回升";
					return orderInputParam;
				}
			}
			catch (Exception ex)
			{
				// Any exception while reading the fixed arguments, such as an index beyond a short
				// array, becomes this generic message. Code after this block runs outside the
				// handler.
				Ero = "价格条件单参数有误";
				return orderInputParam;
			}


			// A zero char means no branch set an appended condition, so it defaults to the "any"
			// value.
			if (orderInputParam.AppendContingentCondition == 0)
			{
				orderInputParam.AppendContingentCondition = (char)ApiConditionAppendingType.任意;
			}
			// Defaults used only when the security lookup below finds nothing; otherwise they are
			// overwritten from the security's own order price type.
			orderInputParam.OrderPriceType = (char)ApiOrderPriceTypeType.AllPriceType;
			orderInputParam.TimeCondition = (char)ApiStockTimeConditionType.IOC;
			orderInputParam.VolumeCondition = (char)ApiStockVolumeConditionType.AV;

			AppInstrumentData security = null;
			AppCreditSecurityData creditSecurity = null;
			AppOrderPriceTypeData orderPriceType = null;
			bool isShorSZ = false;
			if (isCredit)
			{
				// The lookup key is the code, a dot and the exchange description, the same form
				// used by the later lookups in this method.
				creditSecurity = PresenterHelper.FindCreditSecurity(orderInputParam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)orderInputParam.ExchangeID));
				if (creditSecurity != null)
				{
					orderInputParam.SecurityName = creditSecurity.SecurityName;
					orderInputParam.PriceTick = creditSecurity.PriceTick;
					orderInputParam.PreClosePrice = creditSecurity.PreClosePrice;
					if (rate != Double.MinValue)
					{
						// Worked example: previous close 10.00, rate 0.05, Digits 2 gives
						// round(10.00 + 0.50, 2) = 10.50; a rate of -0.03 gives 9.70.
						orderInputParam.ConditionPrice = Math.Round(creditSecurity.PreClosePrice + (creditSecurity.PreClosePrice * rate), creditSecurity.Digits);
					}
					if (rate1 != Double.MinValue)
					{
						orderInputParam.AppendConditionPrice = Math.Round(creditSecurity.PreClosePrice + (creditSecurity.PreClosePrice * rate1), creditSecurity.Digits);
					}
					// The order price type is queried for the buy direction whatever direction was
					// parsed.
					orderPriceType = PresenterHelper.GetOrderPriceType(creditSecurity, ApiCreditDirectionType.Buy);
					isShorSZ = creditSecurity.IsSHOrSZ;
				}
			}
			else
			{
				security = PresenterHelper.FindSecurity(orderInputParam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)orderInputParam.ExchangeID));
				if (security != null)
				{
					orderInputParam.SecurityName = security.SecurityName;
					orderInputParam.PriceTick = (double)security.PriceTick;
					orderInputParam.PreClosePrice = security.PreClosePrice;
					if (rate != Double.MinValue)
					{
						// Same recomputation as the credit path, using the normal instrument's
						// previous close and Digits.
						orderInputParam.ConditionPrice = Math.Round(security.PreClosePrice + (security.PreClosePrice * rate), security.Digits);
					}
					if (rate1 != Double.MinValue)
					{
						orderInputParam.AppendConditionPrice = Math.Round(security.PreClosePrice + (security.PreClosePrice * rate1), security.Digits);
					}
					orderPriceType = PresenterHelper.GetOrderPriceType(security, ApiToraDirectionType.Buy);
					isShorSZ = security.IsSHOrSZ;
				}
			}

			// When neither table has the security, orderPriceType stays null and the defaults set
			// above remain.
			if (orderPriceType != null)
			{
				orderInputParam.OrderPriceType = (char)orderPriceType.OrderPriceType;
				orderInputParam.TimeCondition = (char)orderPriceType.TimeConditionType;
				orderInputParam.VolumeCondition = (char)orderPriceType.VolumeConditionType;
			}

			StringBuilder mcDataSB = new StringBuilder(); string mcData = "";
			// Elements are joined with no separator, so a service keyword found in any argument
			// selects the service, and a match may span two adjacent elements.
			tjdData.ToList().ForEach(x => mcDataSB.Append(x));
			mcData = mcDataSB.ToString();
			// Without a keyword the strategy service is used. A fast-counter keyword wins over the
			// fast-backend keyword because it is tested first.
			orderInputParam.CondOrderService = CondOrderService.策略服务;

			if (tjdData.Length >= 1)
			{
				if (mcData.Contains("快速柜台") || mcData.Contains("奇点"))
				{
					orderInputParam.CondOrderService = CondOrderService.快速柜台服务;
				}
				else if (mcData.Contains("极星快速后台"))
				{
					orderInputParam.CondOrderService = CondOrderService.快速条件后台服务;
				}
			}
			if (isCredit)
			{
				// For credit accounts, rebound and fall-back are refused on the fast counter. The
				// check below refuses surge-pullback and stop-fall-rebound for every account.
				if (orderInputParam.CondTriggerType == CondTriggerType.反弹 || orderInputParam.CondTriggerType == CondTriggerType.回落)
				{
					if (orderInputParam.CondOrderService == CondOrderService.快速柜台服务)
					{
						Ero = "两融快速柜台暂不支持反弹、回落";
						return orderInputParam;
					}
				}
			}
			if (orderInputParam.CondTriggerType == CondTriggerType.冲高回落 || orderInputParam.CondTriggerType == CondTriggerType.止跌回升)
			{
				if (orderInputParam.CondOrderService == CondOrderService.快速柜台服务)
				{
					Ero = "快速柜台暂不支持冲高回落、止跌回升";
					return orderInputParam;
				}
			}

			// 指定价格
			string[] out_funds = new string[] { "上穿买卖", "下破买卖", "上穿", "下破" };
			// Position of the limit price, one past the price-type index: 8 for cross-up and
			// cross-down, 9 otherwise. It matches the raw text, so only the spellings listed here
			// get 8, consistent with the branches above. The ticks, living time, investor and
			// shareholder arguments are located relative to this index.
			int inxargment = out_funds.Contains(tjdData[2]) ? 8 : 9;

			// limitPrice stays 0 when the argument is absent or unparsable. Later steps treat 0 as
			// "fill from the exchange price limits".
			double limitPrice = 0;
			if (tjdData.Length >= inxargment + 1)
			{
				double.TryParse(tjdData[inxargment], out limitPrice);
				orderInputParam.LimitPrice = limitPrice;
			}

			// An absent or empty price-type argument means the best-five-then-cancel type.
			string priceTypeArg = "最优五档成交转撤销";
			if (tjdData.Length >= priceArgumenIndex + 1 && !string.IsNullOrEmpty(tjdData[priceArgumenIndex]))
				priceTypeArg = tjdData[priceArgumenIndex];

			switch (priceTypeArg)
			{
				case "限价":
				case "自定义价格":
				case "涨停价":
				case "跌停价":
					orderInputParam.OrderPriceType = (char)ApiOrderPriceTypeType.LimitPrice;
					orderInputParam.TimeCondition = (char)ApiStockTimeConditionType.GFD;
					orderInputParam.VolumeCondition = (char)ApiStockVolumeConditionType.AV;
					orderInputParam.TriggerOrderPriceType = (char)ApiOrderPriceTypeType.BestPrice;
					// A custom or limit price must be positive. Limit-up and limit-down prices may
					// be 0 because LimitPrice is replaced with the exchange limit further down.
					if (limitPrice <= 0 && !"涨停价".Equals(priceTypeArg) && !"跌停价".Equals(priceTypeArg))
					{
						Ero = "自定义价格指定价格非法";
						return orderInputParam;
					}
					break;
				case "最新价":
					orderInputParam.OrderPriceType = (char)ApiOrderPriceTypeType.LimitPrice;
					orderInputParam.TimeCondition = (char)ApiStockTimeConditionType.GFD;
					orderInputParam.VolumeCondition = (char)ApiStockVolumeConditionType.AV;
					orderInputParam.TriggerOrderPriceType = (char)ApiOrderPriceTypeType.LastPrice;
					break;
				case "卖一价":
					orderInputParam.OrderPriceType = (char)ApiOrderPriceTypeType.LimitPrice;
					orderInputParam.TimeCondition = (char)ApiStockTimeConditionType.GFD;
					orderInputParam.VolumeCondition = (char)ApiStockVolumeConditionType.AV;
					orderInputParam.TriggerOrderPriceType = (char)ApiOrderPriceTypeType.SalePrice;
					break;
				case "买一价":
					orderInputParam.OrderPriceType = (char)ApiOrderPriceTypeType.LimitPrice;
					orderInputParam.TimeCondition = (char)ApiStockTimeConditionType.GFD;
					orderInputParam.VolumeCondition = (char)ApiStockVolumeConditionType.AV;
					orderInputParam.TriggerOrderPriceType = (char)ApiOrderPriceTypeType.BuyPrice;
					break;
				// Only the time condition changes. OrderPriceType keeps the value from the
				// security lookup or the default, so it may already be a limit type.
				case "最优五档成交转限价"://最优五档成交转限价
					orderInputParam.TimeCondition = (char)ApiStockTimeConditionType.GFD;
					orderInputParam.TriggerOrderPriceType = (char)ApiOrderPriceTypeType.BestPrice;
					break;
				case "最优五档成交转撤销"://最优五档成交转撤销
					orderInputParam.TriggerOrderPriceType = (char)ApiOrderPriceTypeType.BestPrice;
					break;
				// Unknown price-type text fails with the text echoed back in the message.
				default:
					Ero = "无效的报价类型：" + priceTypeArg;
					return orderInputParam;
			}

			// 自定义转换为限价委托时的跳数
			if (orderInputParam.OrderPriceType == (char)ApiOrderPriceTypeType.LimitPrice && tjdData.Length > inxargment + 1)
			{
				int priceTicks;
				int.TryParse(tjdData[inxargment + 1], out priceTicks);
				orderInputParam.PriceTicks = priceTicks;
			}

			// 生效时间
			orderInputParam.StartTime = "093003";
			orderInputParam.EndTime = "145657";
			if (tjdData.Length > inxargment + 2 && orderInputParam.IsSKCond())
			{
				if (!ParseLivingTime(tjdData[inxargment + 2], out string startTime, out string endTime))
				{
					Ero = "无效的生效时间";
					return orderInputParam;
				}

				orderInputParam.StartTime = startTime;
				orderInputParam.EndTime = endTime;
			}

			//仅支持五档盘口的证券采用最优五档成交转限价或最优五档成交转撤销，不支持盘口的证券采用指定价格。报错：该证券不支持报价类型：最优五档成交转限价
			if (priceTypeArg.Contains("五档") &&
				!PresenterHelper.IsSupportPriceType(orderInputParam.SecurityID, DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)orderInputParam.ExchangeID), priceTypeArg, isCredit))
			{
				Ero = "该证券不支持报价类型：" + priceTypeArg;
				return orderInputParam;
			}

			if (isCredit)
			{
				// The security is looked up again instead of reusing the earlier lookup. If it is
				// not found, LimitPrice stays as parsed, possibly 0.
				AppCreditSecurityData creditSecurityData = PresenterHelper.FindCreditSecurity(orderInputParam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)orderInputParam.ExchangeID));
				if (creditSecurityData != null)
				{
					// The only combination that keeps the caller's price untouched is a limit
					// order with a best-price trigger, which is the custom-price case already
					// validated as positive. Any other combination with a 0 limit price takes the
					// upper limit for buy or credit buy and the lower limit otherwise.
					if (orderInputParam.OrderPriceType != (char)ApiOrderPriceTypeType.LimitPrice ||
						orderInputParam.TriggerOrderPriceType != (char)ApiOrderPriceTypeType.BestPrice)
					{
						if (orderInputParam.LimitPrice == 0)
						{
							orderInputParam.LimitPrice =
								(orderInputParam.Direction == (char)ApiCreditDirectionType.Buy || orderInputParam.Direction == (char)ApiCreditDirectionType.CreditBuy)
							? creditSecurityData.UpperLimitPriceEx : creditSecurityData.LowerLimitPriceEx;
						}
					}
					// Limit-up and limit-down types always take the exchange limit, overriding any
					// typed price.
					if ("涨停价".Equals(priceTypeArg) || "跌停价".Equals(priceTypeArg))
					{
						orderInputParam.LimitPrice = ("涨停价".Equals(priceTypeArg) ? creditSecurityData.UpperLimitPriceEx : creditSecurityData.LowerLimitPriceEx);
					}
				}
			}
			else
			{
				AppInstrumentData securityData = PresenterHelper.FindSecurity(orderInputParam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)orderInputParam.ExchangeID));
				if (securityData != null)
				{
					if (orderInputParam.OrderPriceType != (char)ApiOrderPriceTypeType.LimitPrice ||
						orderInputParam.TriggerOrderPriceType != (char)ApiOrderPriceTypeType.BestPrice)
					{
						if (orderInputParam.LimitPrice == 0)
						{
							// The non-credit path compares against the credit Buy value only.
							// Every other direction gets the lower limit.
							orderInputParam.LimitPrice = orderInputParam.Direction == (char)ApiCreditDirectionType.Buy
							? securityData.UpperLimitPriceEx : securityData.LowerLimitPriceEx;
						}
					}
					if ("涨停价".Equals(priceTypeArg) || "跌停价".Equals(priceTypeArg))
					{
						orderInputParam.LimitPrice = ("涨停价".Equals(priceTypeArg) ? securityData.UpperLimitPriceEx : securityData.LowerLimitPriceEx);
					}
				}
			}

			// Worked example: element 3 = 9.5, element 6 = 10.0. In the SK branch, price = 9.5 and
			// appendprice = 10.0 directly. Otherwise the two fields are swapped first and the same
			// values result, so rebound always needs element 3 below element 6, and fall-back
			// needs it above.
			if (orderInputParam.CondTriggerType == CondTriggerType.反弹 || orderInputParam.CondTriggerType == CondTriggerType.回落)
			{
				double price = 0;
				double appendprice = 0;
				if (orderInputParam.IsSKCond())
				{
					price = orderInputParam.AppendConditionPrice;
					appendprice = orderInputParam.ConditionPrice;
				}
				else
				{
					// For non-SK conditions the stored prices trade places and each side gets a
					// one-sided appended condition, replacing the two-sided range set during
					// parsing.
					double beforE = orderInputParam.AppendConditionPrice;
					orderInputParam.AppendConditionPrice = orderInputParam.ConditionPrice;
					orderInputParam.ConditionPrice = beforE;
					if (orderInputParam.CondTriggerType == CondTriggerType.反弹)
					{
						orderInputParam.ContingentCondition = (char)TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice;
						orderInputParam.AppendContingentCondition = (char)ApiConditionAppendingType.最新价大于等于附条件价格;
					}
					else if (orderInputParam.CondTriggerType == CondTriggerType.回落)
					{
						orderInputParam.ContingentCondition = (char)TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice;
						orderInputParam.AppendContingentCondition = (char)ApiConditionAppendingType.最新价小于等于附条件价格;
					}
					price = orderInputParam.ConditionPrice;
					appendprice = orderInputParam.AppendConditionPrice;
				}
				if (orderInputParam.CondTriggerType == CondTriggerType.反弹 && price >= appendprice)
				{
					Ero = "反弹价格应高于下破价格";
					return orderInputParam;
				}
				if (orderInputParam.CondTriggerType == CondTriggerType.回落 && price <= appendprice)
				{
					Ero = "上穿价格应高于回落价格";
					return orderInputParam;
				}
			}
			// isShorSZ comes from the security lookup, so a security missing from the tables also
			// fails this fast-backend check.
			if (orderInputParam.CondOrderService == CondOrderService.快速条件后台服务)
			{
				if (!isShorSZ)
				{
					Ero = "非沪、深两市证券不支持极星快速后台条件单.";
					return orderInputParam;
				}
			}

			if (orderInputParam.IsSKCond())
			{
				// SK conditions use position inxargment+2 for the living time, so investor and
				// shareholder move one place later than for other services.
				if (tjdData.Length > inxargment + 3)
				{
					orderInputParam.InvestorID = tjdData[inxargment + 3];
				}
				if (tjdData.Length > inxargment + 4)
				{
					orderInputParam.ShareholderID = tjdData[inxargment + 4];
				}

			}
			else
			{
				if (tjdData.Length > inxargment + 2)
				{
					orderInputParam.InvestorID = tjdData[inxargment + 2];
				}
				if (tjdData.Length > inxargment + 3)
				{
					orderInputParam.ShareholderID = tjdData[inxargment + 3];
				}
			}
			// Success is signalled only by Ero still being empty.
			return orderInputParam;
		}

		/// <summary>
		/// 波段捞金单编辑框参数处理
		/// </summary>
		public AppToradOrderAndCondOrderData LoadCondintalDataBDLJ(string[] tjdData, out string Ero, bool isCredit = false)
		{
			// Builds a paired order and condition record from the same argument layout as the
			// method below. Element 1 is the code, element 2 the buy condition price, element 3
			// the sell condition price, element 4 the volume and element 5 the strategy. Fields
			// ending in _Cond describe the conditional side.
			AppToradOrderAndCondOrderData toradOrderAndCondOrderData = new AppToradOrderAndCondOrderData();
			Ero = "";

			try
			{
				// The code must contain exactly one dot, as in code.SH. The suffix is matched
				// against letter or Chinese exchange names, and anything else is rejected.
				string[] code = tjdData[1].Split('.');
				if (code.Length == 2)
				{
					toradOrderAndCondOrderData.SecurityID = code[0];
					toradOrderAndCondOrderData.SecurityID_Cond = code[0];
					if (code[1] == "SH" || code[1] == "上海")
					{
						toradOrderAndCondOrderData.ExchangeID = (char)TTORATstpExchangeIDType.SSE;
						toradOrderAndCondOrderData.mExchangeID_Cond = (char)TTORATstpExchangeIDType.SSE;
					}
					else if (code[1] == "SZ" || code[1] == "深圳")
					{
						toradOrderAndCondOrderData.ExchangeID = (char)TTORATstpExchangeIDType.SZSE;
						toradOrderAndCondOrderData.mExchangeID_Cond = (char)TTORATstpExchangeIDType.SZSE;
					}
					else if (code[1] == "BJ" || code[1] == "北京")
					{
						toradOrderAndCondOrderData.ExchangeID = (char)TTORATstpExchangeIDType.BSE;
						toradOrderAndCondOrderData.mExchangeID_Cond = (char)TTORATstpExchangeIDType.BSE;
					}
					else
					{
						Ero = "波段捞金单证券代码参数有误";
						return toradOrderAndCondOrderData;
					}
				}
				else
				{
					Ero = "波段捞金单证券代码参数有误";
					return toradOrderAndCondOrderData;
				}

				double price;
				double.TryParse(tjdData[2], out price);
				if (price <= 0)
				{
					Ero = "波段捞金单买入条件价格参数有误";
					return toradOrderAndCondOrderData;
				}

				double appendPrice;
				double.TryParse(tjdData[3], out appendPrice);
				if (appendPrice <= 0)
				{
					Ero = "波段捞金单卖出条件价格参数有误";
					return toradOrderAndCondOrderData;
				}

				int volume;
				int.TryParse(tjdData[4], out volume);
				if (volume <= 0)
				{
					Ero = "波段捞金单委托数量参数有误";
					return toradOrderAndCondOrderData;
				}

				string strategyID = tjdData[5];

				// GetBDLJStrategy returns the order direction as Item1 and the conditional
				// direction as Item2. Both are stored before err is checked.
				var directions = this.GetBDLJStrategy(strategyID, out string err);
				toradOrderAndCondOrderData.Direction = directions.Item1;
				toradOrderAndCondOrderData.mDirection_Cond = directions.Item2;
				Ero = err;
				if (!string.IsNullOrEmpty(Ero))
				{
					return toradOrderAndCondOrderData;
				}
				toradOrderAndCondOrderData.VolumeTotalOriginal = volume;
				toradOrderAndCondOrderData.VolumeTotalOriginal_Cond = volume;

				// Worked example: price 10, appendPrice 11. For a buy, LimitPrice is 10 and the
				// condition price is 11 with "last greater or equal". For a sell, LimitPrice is 11
				// and the condition price is 10 with "last less or equal".
				if (((char)ApiCreditDirectionType.Buy).Equals(toradOrderAndCondOrderData.Direction))
				{
					toradOrderAndCondOrderData.LimitPrice = (decimal)price;
					toradOrderAndCondOrderData.AppendConditionPrice_Cond = appendPrice;
					toradOrderAndCondOrderData.mAppendContingentCondition_Cond = (char)ApiConditionAppendingType.最新价大于等于附条件价格;
				}
				else//卖出
				{
					toradOrderAndCondOrderData.LimitPrice = (decimal)appendPrice;
					toradOrderAndCondOrderData.AppendConditionPrice_Cond = price;
					toradOrderAndCondOrderData.mAppendContingentCondition_Cond = (char)ApiConditionAppendingType.最新价小于等于附条件价格;
				}
			}
			catch (Exception ex)
			{
				// Any exception, for example an array shorter than six elements, becomes one
				// generic message.
				Ero = "波段捞金单参数有误";
				return toradOrderAndCondOrderData;
			}
			return toradOrderAndCondOrderData;
		}


		/// <summary>
		/// 波段捞金单编辑框参数处理
		/// </summary>
		public CondOrderInputParam LoadCondintalDataBDLJ2(string[] tjdData, out string Ero, bool isCredit = false)
		{
			// Same band-order arguments as above, returned as a conditional-order parameter. The
			// Order_ fields hold the order side and the plain fields hold the condition side. The
			// service and trigger type are fixed here rather than chosen from the arguments.
			CondOrderInputParam toradOrderAndCondOrderData = new CondOrderInputParam();
			toradOrderAndCondOrderData.CondOrderCaseID = 1006;
			toradOrderAndCondOrderData.CondTriggerType = CondTriggerType.波段捞金;
			toradOrderAndCondOrderData.CondOrderService = CondOrderService.快速柜台服务;
			Ero = "";

			try
			{
				// Unlike the method above, the code is split by ParseSecurityId, so accepted
				// exchange spellings follow that helper.
				if (this.ParseSecurityId(tjdData[1], out string code, out char exchangeType))
				{
					toradOrderAndCondOrderData.SecurityID = code;
					toradOrderAndCondOrderData.ExchangeID = exchangeType;
				}
				else
				{
					Ero = "证券代码参数有误";
					return toradOrderAndCondOrderData;
				}
				double price;
				double.TryParse(tjdData[2], out price);
				if (price <= 0)
				{
					Ero = "波段捞金单买入条件价格参数有误";
					return toradOrderAndCondOrderData;
				}

				double appendPrice;
				double.TryParse(tjdData[3], out appendPrice);
				if (appendPrice <= 0)
				{
					Ero = "波段捞金单卖出条件价格参数有误";
					return toradOrderAndCondOrderData;
				}

				int volume;
				int.TryParse(tjdData[4], out volume);
				if (volume <= 0)
				{
					Ero = "波段捞金单委托数量参数有误";
					return toradOrderAndCondOrderData;
				}

				string strategyID = tjdData[5];

				// Item1 goes to Order_Direction and Item2 to Direction. The limit-price choice
				// further down uses Direction, the conditional side.
				var directions = this.GetBDLJStrategy(strategyID, out string err);
				toradOrderAndCondOrderData.Order_Direction = directions.Item1;
				toradOrderAndCondOrderData.Direction = directions.Item2;
				Ero = err;
				if (!string.IsNullOrEmpty(Ero))
				{
					return toradOrderAndCondOrderData;
				}
				toradOrderAndCondOrderData.Order_Volume = volume;
				toradOrderAndCondOrderData.Volume = volume;

				// The same price swap as the method above: buy uses price as the order price and
				// appendPrice as the condition, and sell reverses them.
				if (((char)ApiCreditDirectionType.Buy).Equals(toradOrderAndCondOrderData.Order_Direction))
				{
					toradOrderAndCondOrderData.Order_Price = price;
					toradOrderAndCondOrderData.AppendConditionPrice = appendPrice;
					toradOrderAndCondOrderData.AppendContingentCondition = (char)ApiConditionAppendingType.最新价大于等于附条件价格;
				}
				else//卖出
				{
					toradOrderAndCondOrderData.Order_Price = appendPrice;
					toradOrderAndCondOrderData.AppendConditionPrice = price;
					toradOrderAndCondOrderData.AppendContingentCondition = (char)ApiConditionAppendingType.最新价小于等于附条件价格;
				}

				// Only the normal instrument table is consulted, even when isCredit is true.
				AppInstrumentData security = PresenterHelper.FindSecurity(toradOrderAndCondOrderData.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)toradOrderAndCondOrderData.ExchangeID));
				if (security != null)
				{
					toradOrderAndCondOrderData.SecurityName = security.SecurityName;
					toradOrderAndCondOrderData.PriceTick = (double)security.PriceTick;
					toradOrderAndCondOrderData.PreClosePrice = security.PreClosePrice;
				}

				// A known security whose status does not allow the best-five price type gets a
				// plain limit order. A missing security falls through to the else branch, which
				// then leaves LimitPrice unset.
				if (security != null && !AllowdWuDangJiaPriceOrder(security.Status))
                {
					toradOrderAndCondOrderData.OrderPriceType = (char)ApiOrderPriceTypeType.LimitPrice;
					toradOrderAndCondOrderData.TimeCondition = (char)ApiStockTimeConditionType.GFD;
					toradOrderAndCondOrderData.VolumeCondition = (char)ApiStockVolumeConditionType.AV;
				}
                else
                {
					toradOrderAndCondOrderData.OrderPriceType = (char)ApiOrderPriceTypeType.AllPriceType;
					toradOrderAndCondOrderData.TimeCondition = (char)ApiStockTimeConditionType.IOC;
					toradOrderAndCondOrderData.VolumeCondition = (char)ApiStockVolumeConditionType.AV;
					if (security != null)
					{
						// For a conditional buy LimitPrice is the upper limit, and for every other
						// direction it is the lower limit.
						toradOrderAndCondOrderData.LimitPrice = toradOrderAndCondOrderData.Direction == (char)ApiCreditDirectionType.Buy
						? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
					}
				}

				// The trigger volume and trigger price types are fixed for this order shape
				// regardless of the arguments.
				toradOrderAndCondOrderData.TriggerOrderVolumeType = (char)ApiTriggerOrderVolumeType.止盈止损单委托数量;
				toradOrderAndCondOrderData.TriggerOrderPriceType = (char)ApiOrderPriceTypeType.BestPrice;

				toradOrderAndCondOrderData.RelativeParam = "";
				// Investor and shareholder are the optional elements 6 and 7. Shorter arrays leave
				// them unset without an error.
				if (tjdData.Length >= 7)
				{
					toradOrderAndCondOrderData.InvestorID = tjdData[6];
				}
				if (tjdData.Length >= 8)
				{
					toradOrderAndCondOrderData.ShareholderID = tjdData[7];
				}
			}
			catch (Exception ex)
			{
				// The handler covers the whole method body, so any exception returns this message
				// together with whatever was filled so far.
				Ero = "波段捞金单参数有误";
				return toradOrderAndCondOrderData;
			}
			return toradOrderAndCondOrderData;
		}
	}
}
