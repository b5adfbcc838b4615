/*
 * Combined-order data is held in a mutable model that converts to and from the S04TWAPOrder and
 * S04TPOVOrder structs. Single-character codes for direction, type and status are exposed as
 * display strings that can also be set back. The model also offers status-based checks for delete,
 * run, stop and edit. Two task envelope classes pair one payload (order data, order, fill or
 * event) with a FuncType code. Each constructor fills only its own payload field, so a consumer
 * must check which field is non-null.
 */
using Newtonsoft.Json;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
	public class S04CombOrderData
	{
		public string szComOrderID { get; set; }
		public string szComOrderName { get; set; }
		public string szBasketName { get; set; }
		/// <summary>
		/// '0' reads as the buy label and '1' as the sell label through DirectionStr; any other
		/// code reads as an empty string, and an unrecognised label sets '\0'.
		/// </summary>
		public char cDirection;
		public string DirectionStr{
			get{if(cDirection == '0'){return "买入";} else if(cDirection == '1'){return "卖出";}else{return string.Empty;} }
			set{if(string.Compare(value, "买入") == 0){ cDirection = '0';}else if(string.Compare(value,"卖出") == 0){cDirection = '1';}else{cDirection='\0';} }
		}
		public char cType;
		/// <summary>
		/// Only '1' reads as TWAP, so every other code, including the default '\0', reads as TPOV.
		/// The setter writes '2' for anything that is not exactly "TWAP".
		/// </summary>
		public string TypeStr
		{get{if(cType == '1'){ return "TWAP";} else{return "TPOV";}}
			set{if(string.Compare(value, "TWAP") == 0){ cType = '1'; }else{cType = '2';}}}
		public string szStartTime { get; set; }
		public string szEndTime { get; set; }
		public int iInterTime { get; set; }
		public char cStatus;
		/// <summary>
		/// Both directions go through EnumTranslateHelper with the "S01OrderStatus" key, so the
		/// valid codes are whatever that table holds.
		/// </summary>
		public string StatusStr
		{get{return EnumTranslateHelper.Instance.GetValueByEnum("S01OrderStatus", cStatus);}
			set{cStatus = EnumTranslateHelper.Instance.GetEnumByValue("S01OrderStatus", value);}}
		public int iTarget { get; set; }
		public int iComplete { get; set; }
		public int iSend { get; set; }
		public int iDepth;	//组合深度
		/// <summary>
		/// Read-only: depths 1 through 5 map to the price-level labels, and any other value,
		/// including the default 0, gives an empty string.
		/// </summary>
		public string DepthStr
		{
			get
			{
				switch(iDepth)
				{
					case 1: return "一价";
					case 2: return "二价";
					case 3: return "三价";
					case 4: return "四价";
					case 5: return "五价";
					default:return "";
				}
			}
		}
		public double dRatio { get; set; }	//组合比例
		public string Process
		{
			get
			{
				// For example, iComplete 3 and iTarget 10 give "3/10 轮".
				return string.Format("{0}/{1} 轮", iComplete, iTarget);
			}
		}

		public S04CombOrderData() {
		}

		public S04CombOrderData(S04CombOrderData pOrder)
		{
			szComOrderID = pOrder.szComOrderID;
			szComOrderName = pOrder.szComOrderName;
			szBasketName = pOrder.szBasketName;
			cDirection = pOrder.cDirection;
			cType = pOrder.cType;
			szStartTime = pOrder.szStartTime;
			szEndTime = pOrder.szEndTime;
			iInterTime = pOrder.iInterTime;
			cStatus = pOrder.cStatus;
			iTarget = pOrder.iTarget;
			iComplete = pOrder.iComplete;
			iSend = pOrder.iSend;
			iDepth = pOrder.iDepth;
			dRatio = pOrder.dRatio;
		}

		/// <summary>
		/// Only TWAP fields are copied, so iDepth and dRatio stay 0.
		/// </summary>
		public S04CombOrderData(S04TWAPOrder pOrder)
		{
			szComOrderID = pOrder.szComOrderID;
			szComOrderName = pOrder.szComOrderName;
			szBasketName = pOrder.szBasketName;
			cDirection = pOrder.cDirection;
			cType = pOrder.cType;
			szStartTime = pOrder.szStartTime;
			szEndTime = pOrder.szEndTime;
			iInterTime = pOrder.iInterTime;
			cStatus = pOrder.cStatus;
			iTarget = pOrder.iTarget;
			iComplete = pOrder.iComplete;
			iSend = pOrder.iSend;
		}

		/// <summary>
		/// cType is forced to '2', so IsTWAP is false and TypeStr reads TPOV; times, interval and
		/// round counters stay at their defaults.
		/// </summary>
		public S04CombOrderData(S04TPOVOrder pOrder)
		{
			szComOrderID = pOrder.szComOrderID;
			szComOrderName = pOrder.szComOrderName;
			szBasketName = pOrder.szBasketName;
			cDirection = pOrder.cDirection;
			cStatus = pOrder.cStatus;
			iDepth = pOrder.iDepth;
			dRatio = pOrder.dRatio;
			cType = '2';	//TPOV
		}

		/// <summary>
		/// Only the shared fields and the TPOV fields are carried over; timing and round counters
		/// are dropped.
		/// </summary>
		public S04TPOVOrder ToSkTpovStruct() {
			return new S04TPOVOrder
			{
				szComOrderID = szComOrderID,
				szComOrderName = szComOrderName,
				szBasketName = szBasketName,
				cDirection = cDirection,
				cStatus = cStatus,
				iDepth = iDepth,
				dRatio = dRatio
			};
		}

		/// <summary>
		/// iDepth and dRatio are not carried over, so a TPOV order converted here loses them.
		/// </summary>
		public S04TWAPOrder ToSkStruct() {
			return new S04TWAPOrder()
			{
				szComOrderID = szComOrderID,
				szComOrderName = szComOrderName,
				szBasketName = szBasketName,
				cDirection = cDirection,
				cType = cType,
				szStartTime = szStartTime,
				szEndTime = szEndTime,
				iInterTime = iInterTime,
				cStatus = cStatus,
				iTarget = iTarget,
				iComplete = iComplete,
				iSend = iSend,
			};
		}
		/// <summary>
		/// Delete and run are allowed for the same two statuses, stop for 'R' and 'T', and edit for
		/// any status except 'R' and 'T'. An order is therefore never both stoppable and editable.
		/// </summary>
		public bool IsDelAllowed()
		{
			return cStatus == 'E' || cStatus == 'I';
		}
		public bool IsRunAllowed()
		{
			return cStatus == 'I' || cStatus == 'E' ;
		}
		public bool IsStopAllowed()
		{
			return cStatus == 'R' || cStatus == 'T';
		}
		public bool IsEditAllowed()
		{
			return cStatus != 'R' && cStatus != 'T';
		}
		public bool IsTWAP()
		{
			return cType == '1';
		}
	}

	/// <summary>
	/// Each constructor sets exactly one payload plus FuncType. OptType is set only by the first
	/// constructor, and EroMsg is left for callers to fill.
	/// </summary>
	public class S05CombTaskOrderData
	{
		public S05CombOrderData comOrderData = null;
		public SKOperationType OptType;
		public AppToraOrderData toraOrderData = null;
		public AppCommonFillData fillData = null;
		public Mvp.S05CombOrderEventArgs comberEvt = null;
		public string EroMsg;
		public int FuncType;


		public S05CombTaskOrderData(S05CombOrderData data, SKOperationType type, int funType)
		{
			comOrderData = data;
			OptType = type;
			FuncType = funType;
		}
		public S05CombTaskOrderData(AppToraOrderData data, int funType)
		{
			toraOrderData = data;
			FuncType = funType;
		}
		public S05CombTaskOrderData(AppCommonFillData data, int funType)
		{
			fillData = data;
			FuncType = funType;
		}
		public S05CombTaskOrderData(Mvp.S05CombOrderEventArgs data, int funType)
		{
			comberEvt = data;
			FuncType = funType;
		}
	}

	/// <summary>
	/// This has the same single-payload shape as S05CombTaskOrderData, with credit order and trade
	/// types in place of the regular ones.
	/// </summary>
	public class S05CombCreditTaskOrderData
	{
		public S05CombOrderData comOrderData = null;
		public SKOperationType OptType;
		public AppCreditOrderData toraOrderData = null;
		public AppCreditTradeData fillData = null;
		public Mvp.S05CombOrderEventArgs comberEvt = null;
		public string EroMsg;
		public int FuncType;

		public S05CombCreditTaskOrderData(S05CombOrderData data, SKOperationType type, int funType)
		{
			comOrderData = data;
			OptType = type;
			FuncType = funType;
		}
		public S05CombCreditTaskOrderData(AppCreditOrderData data, int funType)
		{
			toraOrderData = data;
			FuncType = funType;
		}
		public S05CombCreditTaskOrderData(AppCreditTradeData data, int funType)
		{
			fillData = data;
			FuncType = funType;
		}
		public S05CombCreditTaskOrderData(Mvp.S05CombOrderEventArgs data, int funType)
		{
			comberEvt = data;
			FuncType = funType;
		}
	}

}
