/*
 * Declares the signatures that native code uses to call back into managed code. Every delegate
 * uses the Cdecl convention and marshals text as LPStr, a null-terminated ANSI char pointer.
 * Response delegates (Rsp prefix) usually pass a success flag, the sequenceid of the originating
 * request and a message; query responses add a last flag, so one query can produce several
 * callbacks and the final one has last set to true. Notification delegates (Rtn prefix) mostly
 * pass only an IntPtr to a native record, which the receiver must convert itself, for example with
 * Marshal.PtrToStructure. A delegate instance handed to native code must stay referenced while
 * native code can still invoke it, or the garbage collector may reclaim it.
 */
using System;
using System.Runtime.InteropServices;
// ReSharper disable BuiltInTypeReferenceStyle
#pragma warning disable 169 // 从不使用字段“..”:编译器是否正确
#pragma warning disable 612 // 不推荐使用从不使用字段“..”
namespace Jallazo.API
{
/// <summary>
/// This type has no modifier, so it is internal, and it holds nothing but nested delegate types, so
/// callers name them as APISkywayEventDef.RspSK_... or APISkywayEventDef.RtnSK_.... Several groups
/// share an identical shape: the Add, Del, Upt, Run, Stop, End and Manual variants take an id or
/// name, success, sequenceid and msg, and the Qry variants take a record pointer followed by
/// success, sequenceid, msg and last. The bool parameters carry no MarshalAs, so they use the
/// default four-byte BOOL marshaling. The S05 and S07 UptTWAPOrderVolumeDetail delegates receive
/// S05OrderVolumeDetail by value rather than as a pointer, so that struct's managed layout must
/// match the native one exactly.
/// </summary>
class APISkywayEventDef
{
	#region 委托
	//委托: PRIVATE-STOCK-GETREQUESTID
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_GetRequestID(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string requestid);

	//委托: PRIVATE-GTP-QRYACCT
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_ACCT_QryCommand(IntPtr para, bool success, int sequenceid,
								  [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);
	//删除企业订单
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_ACCT_DelCommand(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);
	//添加企业订单
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_ACCT_AddCommand(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);
	//更新企业订单
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_ACCT_UptCommand(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);
	//获取企业订单执行和撤单日志
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_ACCT_2000045(bool success, IntPtr pRsp);
	//获取企业订单状态和统计
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_ACCT_2000046(bool success, IntPtr pRsp);
	//委托: PRIVATE-TRADER-LOGINALL
	//强制登出全部
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_ForceLogout(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);
	/// <summary>
	/// Shares the success, sequenceid and msg signature with RspSK_ForceLogout, RspSK_LogoutAll and
	/// the other login delegates, but C# treats delegate types with the same signature as distinct
	/// types that cannot be converted implicitly. A handler built as one of these types cannot be
	/// passed where another is expected; the receiving code must wrap the target method in a new
	/// instance of the required type.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_LoginAll(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//登出全部
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_LogoutAll(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-TRADER-LOGINSTOCK
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_LoginStock(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);


	//股票账户公有流登录
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_STOCK_REQUSERLOGIN(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-TRADER-LOGINMARGIN
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_LoginMargin(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-TRADER-LOGINFUTURE
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_LoginFuture(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);


	//账户查询
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_FUTURE_QryTradingAccount(IntPtr pTradingAccount, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);
	//持仓查询
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_FUTURE_QryClientPosition(IntPtr pInvestorPosition, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//期货账户公有流登录
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_FUTURE_REQUSERLOGIN(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);


	//账户查询
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_STOCK_QryTradingAccount(IntPtr pTradingAccount, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);
	//持仓查询
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_STOCK_QryClientPosition(IntPtr pPosition, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-TRADER-INIT
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_INIT(IntPtr rsp, bool success, [MarshalAs(UnmanagedType.LPStr)]string msg);

	/// <summary>
	/// Has the same shape as RspSK_INIT: a native pointer comes first, followed by success and msg,
	/// with no sequenceid. A handler therefore has no id to match this callback to a particular
	/// request, and it must read whatever rsp points to through marshaling calls rather than
	/// through a managed reference.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_LogSysLogin(IntPtr rsp, bool success, [MarshalAs(UnmanagedType.LPStr)]string msg);
	//委托: PRIVATE-TRADER-LOADDATA
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_LOADDATA(int system, bool success, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-STOCK-ADDSPOTBASKET
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_G_AddSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-STOCK-DELSPOTBASKET
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_G_DelSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-STOCK-QRYSPOTBASKET
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_G_QrySpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, IntPtr spot, bool success, int sequenceid, string msg, bool last);

	//委托: PRIVATE-STOCK-UPTSPOTBASKET
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_G_UptSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PUBLIC-OnRtnStockOrder
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_OnRtnStockOrder(IntPtr pOrder);

	//委托: PUBLIC-OnRtnFutureOrder
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_OnRtnFutureOrder(IntPtr pOrder);

	//委托: PUBLIC-OnRtnMarginOrder
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_OnRtnMarginOrder(IntPtr pOrder);

	//委托: PUBLIC-OnRtnRequestMap
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_OnRtnRequestMap(IntPtr para);

	//委托: PUB-DISCONNECTED
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_OnDisconnected();

	//委托: PUB-CONNECTED
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_OnConnected();

	//委托: PRIVATE-STOCK-ReqOrderInsert
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_STOCK_ReqOrderInsert(int system, bool success, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-STOCK-ReqOrderAction
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_STOCK_ReqOrderAction(int system, bool success, [MarshalAs(UnmanagedType.LPStr)]string msg);
	//委托: PRIVATE-FUTURE-ReqOrderInsert
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_FUTURE_ReqOrderInsert(int system, bool success, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-FUTURE-ReqOrderAction
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_FUTURE_ReqOrderAction(int system, bool success, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-ADDSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_AddSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);
	//委托: PRIVATE-S01-ADDINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_AddInstrument([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-ADDFEEPARAM

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_AddFeeParam(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-ADDCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_AddCombOrder([MarshalAs(UnmanagedType.LPStr)]string comborderid, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-DELSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_DelSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-DELISNTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_DelInstrument([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-DELFEEPARAM

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_DelFeeParam(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-DELCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_DelCombOrder([MarshalAs(UnmanagedType.LPStr)]string comborderid, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-QRYSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_QrySpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, IntPtr spot, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S01-QRYINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_QryInstrument(IntPtr solution, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S01-QRYFEEPARAM

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_QryFeeParam(IntPtr para, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S01-QRYCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_QryCombOrder([MarshalAs(UnmanagedType.LPStr)]string comborderid, IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S01-QRYREQIDMAP

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_QryReqIDMap(IntPtr para, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S01-UPTSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_UptSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-UPTINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_UptInstrument([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-UPTFEEPARAM

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_UptFeeParam(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-UPTCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_UptCombOrder([MarshalAs(UnmanagedType.LPStr)]string comborderid, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-RUNCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_RunCombOrder([MarshalAs(UnmanagedType.LPStr)]string comborderid, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-STOPCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_StopCombOrder([MarshalAs(UnmanagedType.LPStr)]string comborderid, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S01-MANUALCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S01_ManualCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S02-ADDINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S02_AddInstrument([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S02-DELISNTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S02_DelInstrument([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S02-QRYINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S02_QryInstrument(IntPtr solution, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S02-QRYCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S02_QryCombOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S02-UPTINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S02_UptInstrument([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S02-MANUALCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S02_ManualCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S03-ADDINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S03_AddInstrument([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S03-DELISNTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S03_DelInstrument([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S03-QRYINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S03_QryInstrument(IntPtr solution, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S03-ADDCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S03_AddCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S03-DELCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S03_DelCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S03-QRYCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S03_QryCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S03-RUNCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S03_RunCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S03-STOPCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S03_StopCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S03-MANUALCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S03_ManualCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-ADDSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_AddSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-DELSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_DelSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-QRYSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_QrySpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, IntPtr spot, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S04-UPTSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_UptSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-QRYTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S04-ADDTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-DELTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-UPTTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-RUNTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-STOPTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-QRYTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S04-ADDTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-DELTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-UPTTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-RUNTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S04-STOPTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S04_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-QRYTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-ADDTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-DELTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-UPTTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-RUNTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-STOPTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-QRYTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-ADDTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-DELTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-UPTTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-RUNTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-STOPTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-QRYTWAPORDERVOLUME

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-QRYTWAPORDERVOLUMEDETAIL

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-UPTTWAPORDERVOLUMEDETAIL

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_UptTWAPOrderVolumeDetail(bool success, int sequenceid, Jallazo.Common.structs.S05OrderVolumeDetail volume, [MarshalAs(UnmanagedType.LPStr)]string errmsg);

	//委托: PRIVATE-S05-QRYTWAPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryTWAPOVOrder(IntPtr comborder, bool success, int sequenceid,
										[MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-ADDTWAPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_AddTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid,
										   [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-DELTWAPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_DelTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid,
										   [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-UPTTWAPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_UptTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid,
										   [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-RUNTWAPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_RunTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid,
										   [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-STOPTWAPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_StopTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid,
										   [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-QRYVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-ADDVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-DELVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-UPTVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-RUNVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-STOPVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-QRYVWAPORDERVOLUME

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryVWAPOrderVolume(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-QRYVWAPORDERVOLUMEDETAIL

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryVWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-QRYVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryVWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-ADDVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_AddVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-DELVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_DelVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-UPTVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_UptVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-RUNVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_RunVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-STOPVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_StopVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-QRYVWAPPLUSORDERVOLUME

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryVWAPPLUSOrderVolume(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-QRYVWAPPLUSORDERVOLUMEDETAIL

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryVWAPPLUSOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-QRYTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_QryTWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S05-ADDTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_AddTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-DELTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_DelTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-UPTTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_UptTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-RUNTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_RunTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S05-STOPTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S05_StopTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-ADDSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_AddSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-DELSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_DelSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-QRYSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_QrySpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, IntPtr spot, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S06-UPTSPOTBASKET

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_UptSpotBasket([MarshalAs(UnmanagedType.LPStr)]string name, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-ADDFEEPARAM

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_AddFeeParam(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-DELFEEPARAM

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_DelFeeParam(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-QRYFEEPARAM

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_QryFeeParam(IntPtr para, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S06-UPTFEEPARAM

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_UptFeeParam(bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-ADDINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_AddInstrument([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-DELISNTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_DelInstrument([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-QRYINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_QryInstrument(IntPtr solution, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S06-UPTINSTRUMENT

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_UptInstrument([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-ADDCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_AddCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-DELCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_DelCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-QRYCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_QryCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S06-UPTCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_UptCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-RUNCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_RunCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-STOPCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_StopCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S06-MANUALCOMBORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S06_ManualCombOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-QRYTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-ADDTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-DELTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-UPTTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-RUNTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-STOPTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-QRYTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-ADDTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-DELTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-UPTTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-RUNTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-STOPTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-QRYTWAPORDERVOLUME

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-QRYTWAPORDERVOLUMEDETAIL

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-UPTTWAPORDERVOLUMEDETAIL

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_UptTWAPOrderVolumeDetail(bool success, int sequenceid, Jallazo.Common.structs.S05OrderVolumeDetail volume, [MarshalAs(UnmanagedType.LPStr)]string errmsg);

	//委托: PRIVATE-S07-QRYTPOVVAORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryTPOVVAOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-ADDTPOVVAORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_AddTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-DELTPOVVAORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_DelTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-UPTTPOVVAORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_UptTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-RUNTPOVVAORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_RunTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-STOPTPOVVAORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_StopTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-QRYTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryTWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-ADDTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_AddTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-DELTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_DelTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-UPTTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_UptTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-RUNTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_RunTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-STOPTWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_StopTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-QRYVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-ADDVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-DELVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-UPTVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-RUNVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-STOPVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-QRYVWAPORDERVOLUME

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryVWAPOrderVolume(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-QRYVWAPORDERVOLUMEDETAIL

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryVWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-QRYVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_QryVWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S07-ADDVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_AddVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-DELVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_DelVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-UPTVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_UptVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-RUNVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_RunVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S07-STOPVWAPPLUSORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S07_StopVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S09-QRYCONDORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S09_QryCondOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S09-ADDCONDORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S09_AddCondOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S09-DELCONDORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S09_DelCondOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S09-CANCELCONDORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S09_CancelCondOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S10-QRYCONDORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S10_QryCondOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S10-ADDCONDORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S10_AddCondOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S10-DELCONDORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S10_DelCondOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S10-CANCELCONDORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S10_CancelCondOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S11-QRYPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S11_QryPosMan(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S11-ADDPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S11_AddPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S11-DELPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S11_DelPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S11-UPTPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S11_UptPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S11-RUNPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S11_RunPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S11-STOPPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S11_StopPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S12-QRYPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S12_QryPosMan(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S12-ADDPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S12_AddPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S12-DELPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S12_DelPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S12-UPTPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S12_UptPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S12-RUNPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S12_RunPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S12-STOPPOSMAN

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S12_StopPosMan([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-QRYTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S13-ADDTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-DELTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-UPTTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-RUNTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-STOPTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-ENDTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-QRYTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S13-ADDTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-DELTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-UPTTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-RUNTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-STOPTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-ENDTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_EndTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-QRYICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S13-ADDICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_AddICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-DELICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_DelICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-UPTICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_UptICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-RUNICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_RunICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-STOPICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_StopICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-ENDICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_EndICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-QRYVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S13-ADDVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-DELVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-UPTVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-RUNVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-STOPVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S13-ENDVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S13_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-QRYTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S14-ADDTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-DELTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-UPTTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-RUNTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-STOPTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-ENDTWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-QRYTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S14-ADDTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-DELTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-UPTTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-RUNTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-STOPTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-ENDTPOVORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_EndTPOVOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-QRYICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S14-ADDICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_AddICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-DELICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_DelICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-UPTICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_UptICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-RUNICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_RunICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-STOPICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_StopICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-ENDICEORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_EndICEOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-QRYVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg, bool last);

	//委托: PRIVATE-S14-ADDVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-DELVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-UPTVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-RUNVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-STOPVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PRIVATE-S14-ENDVWAPORDER

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RspSK_S14_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)]string id, bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)]string msg);

	//委托: PUBLIC-S01-OnRtnStockAccount

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_OnRtnStockAccount(IntPtr pTradingAccount);

	//委托: PUBLIC-S01-OnRtnStockPosition

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_OnRtnStockPosition(IntPtr pPosition);

	//委托: PUBLIC-S01-OnRtnStockTrade

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_OnRtnStockTrade(IntPtr pTrade);

	//委托: PUBLIC-S01-OnRtnFutureAccount

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_OnRtnFutureAccount(IntPtr pTradingAccount);

	//委托: PUBLIC-S01-OnRtnFuturePosition

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_OnRtnFuturePosition(IntPtr pInvestorPosition);

	//委托: PUBLIC-S01-OnRtnFutureTrade

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_OnRtnFutureTrade(IntPtr pTrade);

	//委托: PUBLIC-S01-OnRtnFutureInstrument

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_OnRtnFutureInstrument(IntPtr pInst);

	//委托: PUBLIC-S01-OnRtnReqIDMapOrderID

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_OnRtnReqIDMapOrderID(IntPtr para);

	//委托: PUBLIC-S01-RTNOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_RTNOrderStatus([MarshalAs(UnmanagedType.LPStr)]string id, IntPtr para);

	//委托: PUBLIC-S01-RTNInstrumentStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S01_RTNInstrumentStatus(IntPtr para);

	//委托: PUBLIC-S02-RTNOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S02_RTNOrderStatus(IntPtr para);

	//委托: PUBLIC-S02-RTNInstrumentStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S02_RTNInstrumentStatus(IntPtr para);

	//委托: PUBLIC-S03-RTNOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S03_RTNOrderStatus([MarshalAs(UnmanagedType.LPStr)]string id, IntPtr para);

	//委托: PUBLIC-S03-RTNInstrumentStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S03_RTNInstrumentStatus(IntPtr para);

	//委托: PUBLIC-S04-RTNTPOVOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S04_RTNTPOVOrderStatus(IntPtr para);

	//委托: PUBLIC-S04-RTNTWAPOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S04_RTNTWAPOrderStatus(IntPtr para);

	//委托: PUBLIC-S05-RTNTPOVOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S05_RTNTPOVOrderStatus(IntPtr para);

	//委托: PUBLIC-S05-RTNTWAPOVOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S05_RTNTWAPOVOrderStatus(IntPtr para);

	//委托: PUBLIC-S05-RTNTWAPOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S05_RTNTWAPOrderStatus(IntPtr para);

	//委托: PUBLIC-S05-RTNTWAPPLUSOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S05_RTNTWAPPLUSOrderStatus(IntPtr para);

	//委托: PUBLIC-S05-RTNVWAPOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S05_RTNVWAPOrderStatus(IntPtr para);

	//委托: PUBLIC-S05-RTNVWAPPLUSOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S05_RTNVWAPPLUSOrderStatus(IntPtr para);

	//委托: PUBLIC-S06-RTNOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S06_RTNOrderStatus([MarshalAs(UnmanagedType.LPStr)]string id, IntPtr para);

	//委托: PUBLIC-S06-RTNInstrumentStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S06_RTNInstrumentStatus(IntPtr para);

	//委托: PUBLIC-S07-RTNTPOVOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S07_RTNTPOVOrderStatus(IntPtr para);

	//委托: PUBLIC-S07-RTNTPOVVAOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S07_RTNTPOVVAOrderStatus(IntPtr para);

	//委托: PUBLIC-S07-RTNTWAPOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S07_RTNTWAPOrderStatus(IntPtr para);

	//委托: PUBLIC-S07-RTNTWAPPLUSOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S07_RTNTWAPPLUSOrderStatus(IntPtr para);

	//委托: PUBLIC-S07-RTNVWAPOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S07_RTNVWAPOrderStatus(IntPtr para);

	//委托: PUBLIC-S07-RTNVWAPPLUSOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S07_RTNVWAPPLUSOrderStatus(IntPtr para);

	//委托: PUBLIC-S09-RTNCONDORDERStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S09_RTNCondOrderStatus(IntPtr para);

	//委托: PUBLIC-S10-RTNCONDORDERStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S10_RTNCondOrderStatus(IntPtr para);

	//委托: PUBLIC-S11-RTNPOSMANStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S11_RTNPosManStatus(IntPtr para);

	//委托: PUBLIC-S12-RTNPOSMANStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S12_RTNPosManStatus(IntPtr para);

	//委托: PUBLIC-S13-RTNTWAPOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para);

	//委托: PUBLIC-S13-RTNTPOVOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para);

	//委托: PUBLIC-S13-RTNICEOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S13_RTNICEOrderStatus(IntPtr para);

	//委托: PUBLIC-S13-RTNVWAPOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para);

	//委托: PUBLIC-S14-RTNTWAPOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para);

	//委托: PUBLIC-S14-RTNTPOVOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para);

	//委托: PUBLIC-S14-RTNICEOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S14_RTNICEOrderStatus(IntPtr para);

	//委托: PUBLIC-S14-RTNVWAPOrderStatus

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para);
	#endregion
}
}
