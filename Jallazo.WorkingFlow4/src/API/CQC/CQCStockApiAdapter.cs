/*
 * Sends trading requests for three account sessions, cash, credit and option, each through its own
 * CQCTraderHandler, so the caller picks the session by picking the method. The constructor builds
 * all three handlers, and a session must be logged in through its own login method before its
 * queries can have an effect. The history queries and QryMoneyDailyFIncome first check a login
 * flag on Global and do nothing when it is false. The other requests are passed on with no such
 * check. Results are not returned here: every method returns void.
 */
using Jallazo.Common.structs;
using System.Collections.Generic;
using Jallazo.Common;
using PELBELIX;

namespace Jallazo.WorkingFlow4.API.CQC
{
    public class CQCStockApiAdapter
    {

		/// <summary>
		/// The handler a method uses decides which logged-in session receives the request, so a
		/// request sent to the wrong field goes to another account.
		/// </summary>
		private CQCTraderHandler  trader;   //中泰现货      

        private CQCTraderHandler  Credittrader;  //中泰融资融券

        private CQCTraderHandler  optionTrader;  //中泰期权
 
		public CQCStockApiAdapter()
		{
			InitApi();
		}

        /// <summary>
        /// All later calls go to the handlers made here. Calling this again replaces all three with
        /// new instances, which are not logged in.
        /// </summary>
        public void InitApi()
		{
			trader = new CQCTraderHandler ();

			Credittrader = new CQCTraderHandler ();

            optionTrader = new CQCTraderHandler();
		}

        //现货API
		public void Login(string server,string acctID,string acctPass)
		{

			// Only the cash handler logs in here. The credit and option handlers each need their
			// own login call before their queries are sent.
			trader.DoLogin (server, acctID, acctPass);
		}

		//融资融券API
        public void LoginCredit(string server, string acctID, string acctPass)
		{
			Credittrader.DoLoginCredit (server, acctID, acctPass);
        }

		//期权API
		public   void LoginOption(string server, string acctID, string acctPass)
		{
			optionTrader.DoLoginOption(server, acctID, acctPass);
        }

		//Tora
		public void QryToraCQCTodayOrders()
		{
			// Today's orders, trades and fund transfer detail here are sent to the cash handler
			// with no login check, unlike the history queries further down.
			trader.ToraQryTodayOrders();
		}

		//Tora
		public void QryToraCQCTodayTrades()
		{
			trader.ToraQryTodayTrades();
		}
		public void QryCQCStockNodePos()
		{
			trader.QryStockNodePos();
		}
		public void QryCQCCreditNodePos()
		{
			// This credit position query goes through the credit handler, Credittrader.
			Credittrader.QryCreditNodePos();
		}
		/// <summary>
		/// Copies the request into the handler's field type, and Price becomes QueuePrice. For
		/// example, Price 10.5 for a security is sent as QueuePrice 10.5 with the same ExchangeID
		/// and SecurityID.
		/// </summary>
		public void QryQueueOrder(InquiryQueueingOrdersField filed)
		{
			CQCVDInquiryQueueingOrdersField fld = new CQCVDInquiryQueueingOrdersField();
			fld.ExchangeID = filed.ExchangeID;
			fld.SecurityID = filed.SecurityID;
			fld.QueuePrice = filed.Price;
			trader.QryQueueOrder(fld);
		}
		/// <summary>
		/// Same mapping as QryQueueOrder, but the request goes to the credit session.
		/// </summary>
		public void QryCrtQueueOrder(InquiryQueueingOrdersField filed)
		{
			CQCVDInquiryQueueingOrdersField fld = new CQCVDInquiryQueueingOrdersField();
			fld.ExchangeID = filed.ExchangeID;
			fld.SecurityID = filed.SecurityID;
			fld.QueuePrice = filed.Price;
			Credittrader.QryQueueOrder(fld);
		}

		/// <summary>
		/// Same mapping again, sent to the option session.
		/// </summary>
		public void QryOptQueueOrder(InquiryQueueingOrdersField filed)
		{
			CQCVDInquiryQueueingOrdersField fld = new CQCVDInquiryQueueingOrdersField();
			fld.ExchangeID = filed.ExchangeID;
			fld.SecurityID = filed.SecurityID;
			fld.QueuePrice = filed.Price;
			optionTrader.QryQueueOrder(fld);
		}

        public void QryToraCQCFundTransferDetail()
        {
            trader.ToraQryFundTransferDetail();
        }


        public void QryCreditCQCTodayOrders()
        {
            Credittrader.CreditQryTodayOrders();
        }

        public void QryCreditCQCTodayTrades()
        {
            Credittrader.CreditQryTodayTrades();
        }

        public void QryCreditCQCDebdits()
        {
            Credittrader.CreditQryDebdit();
        }

        public void QryCreditCQCTransfer()
        {
            Credittrader.CreditQryCreditTransfer();
        }

        public void QryCreditCQCFundTransferDetail()
        {
            Credittrader.CreditQryFundTransferDetail();
        }

        public void QryOptionCQCFundTransferDetail()
        {
            optionTrader.OptionQryFundTransferDetail();
        }
		public void QryOptionHstyOrder(PELBELIX.CQCVDOptionQryHistoryOrderField fld)
		{
			// If Global.CQCOptionLogind is false, the request is dropped without an error or
			// callback. Callers cannot tell a skipped query from one still waiting for a reply.
			if (Global.CQCOptionLogind) {
				optionTrader.OptionQryHistoryOrder (fld);
			}
		}
		public void QryOptionHstyDelivery(PELBELIX.CQCVDOptionQryHistoryDeliveryField fld)
		{
			if (Global.CQCOptionLogind) {
				optionTrader.OptionQryHistoryDelivery (fld);
			}
		}
		public void QryOptionHstyPosition(PELBELIX.CQCVDOptionQryHistoryVarietyHoldField fld)
		{
			if (Global.CQCOptionLogind) {
				optionTrader.OptionQryHistoryPosition (fld);
			}
		}
		public void QryOptionHstyMoneyDtl(PELBELIX.CQCVDOptionQryHistoryMoneyDetailField fld)
		{
			if (Global.CQCOptionLogind) {
				optionTrader.OptionQryHistoryMoneyDtl (fld);
			}
		}
		public void QryOptionHstyDepositeAply(PELBELIX.CQCVDOptionQryHistoryDepositApplyField fld)
		{
			if (Global.CQCOptionLogind) {
				optionTrader.OptionQryHistoryDepositeAply (fld);
			}
		}
		public void QryStockHstyOrder(PELBELIX.CQCVDReqQryHistoryOrderEXField fld)
		{
			// Every stock history query is gated by Global.CQCStockLogind, not by the option or
			// credit flags.
			if (Global.CQCStockLogind) {
				trader.StockQryHistoryOrder (fld);
			}
		}

		public void QryStockHstyTrade(PELBELIX.CQCVDReqQryHistoryTradeEXField fld)
		{
			if (Global.CQCStockLogind) {
				trader.StockQryHistoryTrade (fld);
			}
		}
		public void QryStockHstyCapital(PELBELIX.CQCVDReqQryHistoryCapitalField fld)
		{
			if (Global.CQCStockLogind) {
				trader.StockQryHistoryCapital (fld);
			}
		}
		public void QryStockHstyDelivery(PELBELIX.CQCVDReqQryHistoryDeliveryField fld)
		{
			if (Global.CQCStockLogind) {
				trader.StockQryHistoryDelivery (fld);
			}
		}
		public void QryStockHstyFundDetail(PELBELIX.CQCVDReqQryHistoryFundDetailField fld)
		{
			if (Global.CQCStockLogind) {
				trader.StockQryHistoryFundDetail (fld);
			}
		}
		public void QryStockHstyHold(PELBELIX.CQCVDReqQryHistoryHoldField fld)
		{
			if (Global.CQCStockLogind) {
				trader.StockQryHistoryHold (fld);
			}
		}
        public void QryStockHstyShareProfit(PELBELIX.CQCVDReqQryHisShareProfitField fld)
        {
			if (Global.CQCStockLogind) {
				trader.StockQryHistoryShareProfit (fld);
			}
        }
        //融资融券

        public void QryCreditHstyOrder(PELBELIX.CQCVDCreditQryHistoryOrderEXField fld)
        {
			// The credit history queries check Global.CQCCreditLogind and send the request only
			// through the credit handler.
			if (Global.CQCCreditLogind) {
				Credittrader.CreditQryHistoryOrder (fld);
			}
        }
		public void QryCreditHstyTrade(PELBELIX.CQCVDCreditQryHistoryTradeEXField fld)
		{
			if (Global.CQCCreditLogind) {
				Credittrader.CreditQryHistoryTrade (fld);
			}
		}
		public void QryCreditHstyCapital(PELBELIX.CQCVDCreditQryHistoryCapitalField fld)
		{
			if (Global.CQCCreditLogind) {
				Credittrader.CreditQryHistoryCapital (fld);
			}
		}
		public void QryCreditHstyDelivery(PELBELIX.CQCVDCreditQryHistoryDeliveryField fld)
		{
			if (Global.CQCCreditLogind) {
				Credittrader.CreditQryHistoryDelivery (fld);
			}
		}
		public void QryCreditHstyFundDetail(PELBELIX.CQCVDCreditQryHistoryFundDetailField fld)
		{
			if (Global.CQCCreditLogind) {
				Credittrader.CreditQryHistoryFundDetail (fld);
			}
		}
		public void QryCreditHstyHold(PELBELIX.CQCVDCreditQryHistoryHoldField fld)
		{
			if (Global.CQCCreditLogind) {
				Credittrader.CreditQryHistoryHold (fld);
			}
		}

		//两融资金记录
		public void QryCreditHstyShareProfit(PELBELIX.CQCVDCreditQryHisShareProfitField fld)
        {
			if (Global.CQCCreditLogind) {
				Credittrader.CreditQryHistoryShareProfit (fld);
			}
        }

		//两融负债记录查询
		public void QryCreditHistoryDebtInfo(PELBELIX.CQCVDCreditQryHistoryDebtInfoField fld)
		{
			if (Global.CQCCreditLogind)
			{
				Credittrader.CreditHistoryDebtInfo(fld);
			}
		}

		// 中泰查询自动申购和赎回
		public void QryMoneyDailyFIncome(string tradeCode)
		{
            // Gated by the cash session's flag and sent to the cash handler.
            if(Global.CQCStockLogind)
            {
                trader.QryMoneyDailyFIncome(tradeCode);
            }
		}

		/// <summary>
		/// Only the handler matching the asset type is exited, and each branch returns at once. Any
		/// other AppAssetType value exits nothing.
		/// </summary>
		public void ExitTraderApi(Jallazo.Common.AppAssetType type)
        {
			if (type == AppAssetType.Cash)
			{
				trader.DoExit();
				return;
			}
			if (type == AppAssetType.Credit)
			{
				Credittrader.DoExit();
				return;
			}
			if (type == AppAssetType.Option)
			{
                optionTrader.DoExit();
				return;
			}
           
        }
        /// <summary>
        /// Has the same effect as ExitTraderApi(AppAssetType.Credit).
        /// </summary>
        public void ExitCreditTraderApi()
		{
			Credittrader.DoExit();
		}

		/// <summary>
		/// 各种类初始化 ，获取全量数据
		/// </summary>
		public void QryInitData (Jallazo.Common.ApiLoginType apiLoginType)
		{
			// A login type other than these three cases matches nothing, so no handler loads its
			// initial data.
			switch (apiLoginType) {
			case ApiLoginType.CQC_STOCK:
				trader.QryInitData();
				break;
			case ApiLoginType.CQC_CREDIT:
				Credittrader.QryInitData();
				break;
			case ApiLoginType.CQC_ISOPTION:
				optionTrader.QryInitData();
				break;
			}
		}

		//ETF/GEM实时计算请求
        public void SubETFCalc(Dictionary<char, List<string>> insts)
        {
            // ETF subscribe and unsubscribe both go only to the cash handler, so they depend on
            // the cash session.
            trader.SubETFCalculation(insts);
        }

        public void UnsubETFCalc(Dictionary<char, List<string>> insts)
        {
            trader.UnSubETFCalculation(insts);
        }

        /// <summary>
        /// Sends one exchange ID and one ETF ID at a time, instead of the dictionary that
        /// SubETFCalc takes.
        /// </summary>
        public void SubMinETFCalc(char Exid, string ETFID)
        {
            trader.SubMinETFCalculation(Exid, ETFID);
        }

    }
}
