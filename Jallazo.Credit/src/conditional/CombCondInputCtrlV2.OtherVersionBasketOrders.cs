/*
 * Builds one combined conditional order for each basket item and then submits them. It runs only
 * after the validator accepts the form. The shared settings are read once: direction, price type
 * combination, condition value and trigger price type. Each basket item is then resolved to a
 * credit security, priced at a limit price, sized by the order policy and paired with a stock
 * account. The collected orders go to the presenter one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using Jallazo.Common4;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Credit.conditional
{
	public partial class CombCondInputCtrlV2 : UserControl
	{
		public void MakeupCombCondOrder()
		{
			if (validator.Execute(cbe1))
			{
				double orderPrice = 0;
								
				// Index 0 of the buy/sell group means sell, and any other index means buy.
				var directionType = rgBuySell.SelectedIndex == 0? TTORATstpDirectionType.TSTP_D_Sell : TTORATstpDirectionType.TSTP_D_Buy;
				int volume = 0;
				var creditOPTCmb = TypeNameCollection<CreditOrderPriceTypeCombination>.Find(x => x.SOPT_Name == cbeOrderPriceType.Text);
				var condParam = seCondValue.Text;
				TTORATstpTriggerOrderPriceTypeType trgPriceType = Enum.GetValues(typeof(TTORATstpTriggerOrderPriceTypeType))
					.Cast<TTORATstpTriggerOrderPriceTypeType>()
					.FirstOrDefault(x => DescriptionHelper.GetEnumFieldDescription(x) == cbePriceType.Text);
				var combCondOrders = new List<AppCombCondOrderData>();
				presenter.basketRecords.GBasketItemList.ForEach(
					x=> {
							
							var security =PresenterHelper.FindCreditSecurity(x.PrmKey);
							if (security == null)
							{
								// Items whose security cannot be found are skipped and get no
								// order.
								return;
							}
							// A sell is priced at the lower limit price and a buy at the upper
							// limit price.
							orderPrice = directionType == TTORATstpDirectionType.TSTP_D_Sell? security.LowerLimitPriceEx : security.UpperLimitPriceEx;
							volume = presenter.CalcVolumeByPolicy(security, TgtOrderPolicyType, x.Volume, (int)seBasketVolume.Value, directionType == TTORATstpDirectionType.TSTP_D_Buy);

							var info = multiShareholder.GetCombination();
							var stockAccPair = presenter.GetOrPickSotckAccPair(security, info.ExchangeID, info.InverstorId, info.ShareHolderId, directionType);
							var combCondOrder = MakeupCondOrderField(
								security,
								info.InverstorId, /*InverstorId*/
								stockAccPair.StockAccountID, 
								directionType, 
								creditOPTCmb, volume, orderPrice,
								condLogic, condParam, trgPriceType, 
								(int)sePriceTicks.Value
								);
							combCondOrder.BuyCreditDebtID = repBuyCreditDebtID.Value;
							combCondOrders.Add(combCondOrder);
					});

				// Submission starts only after every basket item has been turned into an order.
				combCondOrders.ForEach(x=>
					presenter.InputCombCondOrder(x));
			}
		}
	}
}
