/*
 * Declares the delegate types that native code calls back through, all nested in one internal
 * class that holds no fields, methods or state. Every delegate carries UnmanagedFunctionPointer
 * with Cdecl, which sets how an instance is turned into a native function pointer when it is
 * passed out. The Rsp delegates report the outcome of a request. Most carry a success flag, a
 * sequence id and message text, and query responses add a data pointer or body string plus a last
 * flag. The Rtn delegates are pushes carrying a pointer, an id and a pointer, or nothing. Many
 * groups repeat the same signatures, so one handler method can fit several types even though their
 * instances cannot stand in for one another.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.WorkingFlow4.API.stserver
{
	/// <summary>
	/// Holds only delegate types for functions that native code calls back into. Each signature
	/// mirrors a native function pointer type argument for argument, and the marshaler matches
	/// arguments purely by position. Renaming a parameter is harmless. Reordering, inserting,
	/// removing or retyping one shifts every later argument, and the handler then reads wrong
	/// values without any error being raised. The class has no access modifier, so it is internal,
	/// and the public delegates nested in it can be used only inside this assembly. An instance
	/// handed to native code must stay referenced, for example in a field, for as long as the
	/// native side may call it. A delegate created inline at the call site can be garbage
	/// collected, and the next native call then jumps into a freed thunk.
	/// </summary>
	class StServerDef
	{
		/// <summary>
		/// Every delegate here is marked Cdecl, where the caller pops the arguments after the call.
		/// Without the attribute the marshaler uses the platform default, which on 32-bit Windows
		/// is stdcall, where the callee pops them. With both sides popping, this signature on x86
		/// (a bool and an IntPtr, 4 bytes each) leaves the stack 8 bytes off after every call. On
		/// x64 there is only one convention and the attribute has no effect, so a mismatch shows up
		/// only in 32-bit builds.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_ACCT_2000045(bool success, IntPtr pRsp);

		/// <summary>
		/// pRsp arrives untyped and nothing in this declaration marshals what it points to. The
		/// handler has to read it, for example with Marshal.PtrToStructure, into a layout that
		/// matches the native one, after checking it against IntPtr.Zero.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_ACCT_2000046(bool success, IntPtr pRsp);

		/// <summary>
		/// success uses the default marshaling for bool, a 4-byte Win32 BOOL in which any nonzero
		/// value reads as true. The native parameter has to occupy those four bytes. If only one
		/// byte carries the value, a false whose other three stack bytes are nonzero reads as true.
		/// A MarshalAs of UnmanagedType.I1 on the parameter is what limits the read to one byte.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_ACCT_AddCommand(bool success, int sequenceid, string msg);

		/// <summary>
		/// msg and the other string parameters use the default delegate marshaling, which is ANSI.
		/// The marshaler copies the native char buffer into a new managed string using the system
		/// code page, so the handler can keep the string after it returns. Text written in another
		/// encoding, such as UTF-8, arrives garbled wherever it has non-ASCII characters. A null
		/// pointer arrives as null, so a handler must not assume msg is non-null or non-empty.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_ACCT_DelCommand(bool success, int sequenceid, string msg);

		/// <summary>
		/// Query responses end with a last flag after msg, while the add, delete and update
		/// responses do not. A handler that gathers rows therefore cannot share a delegate type
		/// with the single-shot responses. The data pointer comes first here.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_ACCT_QryCommand(IntPtr para, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// A handler must not let an exception escape. An exception thrown from a callback called
		/// by native code has no defined path back through the native frames, and on .NET Framework
		/// it usually ends the process. Catch inside the handler and report from there.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_ACCT_UptCommand(bool success, int sequenceid, string msg);

		/// <summary>
		/// Nothing here fixes which thread invokes a callback. A handler that touches UI controls
		/// has to marshal onto the UI thread itself. The user-defined message responses put the id
		/// first, ahead of success.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_AddUserDefineMsg(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// The third parameter is named body rather than msg. It goes through the same ANSI copy as
		/// msg, and a null pointer gives null.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_CancelOrder(bool success, int sequenceid, string body);

		/// <summary>
		/// Shares the body-as-third-argument shape with the cancel response, and has no data
		/// pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_InsertOrder(bool success, int sequenceid, string body);

		/// <summary>
		/// Here last is an int rather than a bool, and body comes first while msg comes just before
		/// last. Test last against zero rather than against 1, because the int carries no promise
		/// about which nonzero value it holds. An int and the default bool are both 4 bytes, so the
		/// stack layout is the same either way, but the handler's parameter type has to stay int to
		/// match this delegate.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_QryChildOrder(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Same shape as the child-order query: body first and an int last flag. Keep the two in
		/// step if either changes.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_QryOrder(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Same id, success, sequenceid, msg order as the add and update user-defined message
		/// responses. On x86 the caller pops these four 4-byte arguments, 16 bytes in all, after
		/// every call.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_DelUserDefineMsg(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Check pInvestorPosition against IntPtr.Zero before reading. The declaration places no
		/// constraint on it, and nothing here copies what it points to.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_FUTURE_QryClientPosition(IntPtr pInvestorPosition, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Same pointer-first shape with a trailing last flag as the futures position query and the
		/// stock account query. pTradingAccount is not copied, so a handler must copy out anything
		/// it keeps past the return.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_FUTURE_QryTradingAccount(IntPtr pTradingAccount, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Three-argument login shape with no data pointer. ForceLogout, the Login and Logout
		/// responses and StockSubMarket share it.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_FUTURE_REQUSERLOGIN(bool success, int sequenceid, string msg);

		/// <summary>
		/// This response carries int system and has no sequenceid at all, so it cannot be matched
		/// to a request through a sequence id. The stock ReqOrderAction and ReqOrderInsert
		/// responses and RspSK_LOADDATA use the same three-argument shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_FUTURE_ReqOrderAction(int system, bool success, string msg);

		/// <summary>
		/// Same shape as ReqOrderAction: system, then success, then msg. The order must match the
		/// native pointer exactly, because swapping system and success would still compile.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_FUTURE_ReqOrderInsert(int system, bool success, string msg);

		/// <summary>
		/// Uses the login shape of success, sequenceid and msg. The message is an ANSI copy made
		/// before the handler runs, so it stays usable after the return, but it can be null.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_ForceLogout(bool success, int sequenceid, string msg);

		/// <summary>
		/// Basket responses in the G group pass the basket name first. It is copied to a managed
		/// string, so it can be kept as a key after the callback as long as it is not null.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_G_AddSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// Has exactly the same signature as the add response, but the two are distinct delegate
		/// types. An instance of one cannot be assigned where the other is expected, even though
		/// one handler method fits both.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_G_DelSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// Only the G group declares a response for deleting a basket group, and its first argument
		/// is still called name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_G_DelSpotBasketGroup(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// Basket queries pass the basket name before the data pointer. The instrument queries in
		/// the numbered groups put the pointer first with no name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_G_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Update response with the same name-first shape as the add and delete responses in this
		/// group.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_G_UptSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// The third string is a request id, not message text. It is copied into a managed string,
		/// so it can be kept as a key after the callback returns. A null pointer yields null, which
		/// must not be used as a dictionary key.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_GetRequestID(bool success, int sequenceid, string requestid);

		/// <summary>
		/// INIT and LogSysLogin are the only responses that pass a data pointer first and then
		/// success and msg, with no sequence id. rsp is not marshaled or copied. Check it for
		/// IntPtr.Zero before reading, and copy what must outlive the call, because the memory
		/// belongs to the native side.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_INIT(IntPtr rsp, bool success, string msg);

		/// <summary>
		/// Shares the system, success, msg shape of the order insert and action responses, not the
		/// login shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_LOADDATA(int system, bool success, string msg);

		/// <summary>
		/// Same pointer, success, msg shape as INIT. A handler for one fits the other only because
		/// the argument types and order are the same.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg);

		/// <summary>
		/// Uses the login shape. LoginAll, LoginFuture, LoginMargin and LoginStock all share it, so
		/// one handler method can serve each through a separate delegate instance.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_LoginAll(bool success, int sequenceid, string msg);

		/// <summary>
		/// Futures login response. Only success, the sequence id and the text reach the handler,
		/// with no data pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_LoginFuture(bool success, int sequenceid, string msg);

		/// <summary>
		/// Margin login response with the same three arguments. RspSK_LoginMargin_Fast has the
		/// identical signature but is a separate type.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_LoginMargin(bool success, int sequenceid, string msg);

		/// <summary>
		/// Stock login response. RspSK_LoginStock_Fast has the identical signature but is a
		/// separate type.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_LoginStock(bool success, int sequenceid, string msg);

		/// <summary>
		/// LogoutAll is the only logout response declared here, and it uses the login shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_LogoutAll(bool success, int sequenceid, string msg);

		/// <summary>
		/// Unlike the user-defined message add, delete and update responses, this query puts the
		/// data pointer first and has no id argument.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_QryUserDefineMsg(IntPtr para, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// S01 responses come in four shapes. Fee-parameter add, delete and update pass only
		/// success, sequenceid and msg. Instrument and basket actions pass a name first.
		/// Combined-order actions pass comborderid first. Queries add a data pointer and end with
		/// last.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_AddCombOrder(string comborderid, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fee-parameter responses have no key argument, so the sequence id is the only argument
		/// that can tie this response to a request.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_AddFeeParam(bool success, int sequenceid, string msg);

		/// <summary>
		/// The S01 instrument add passes name first, where S02, S03 and S06 call the same slot id.
		/// Only the parameter name differs, not the marshaling.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_AddInstrument(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// S01 basket add, with the same name-first shape as the G, S04 and S06 basket adds.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_AddSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// Combined-order delete, keyed by comborderid in the first position.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_DelCombOrder(string comborderid, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fee-parameter delete, with the same three arguments as the add and the update.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_DelFeeParam(bool success, int sequenceid, string msg);

		/// <summary>
		/// Instrument delete keyed by name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_DelInstrument(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// Basket delete keyed by name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_DelSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// The manual combined-order response names its key id, while every other S01
		/// combined-order response calls it comborderid. The value is marshaled the same way either
		/// way, as an ANSI string copy.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_ManualCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// The S01 combined-order query passes comborderid before the pointer, while the S02
		/// combined-order query passes the pointer alone, so the two delegates are not
		/// interchangeable.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_QryCombOrder(string comborderid, IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Fee-parameter query. para is a native pointer that is read in place, and last arrives as
		/// a 4-byte BOOL, so any nonzero value reads as true.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_QryFeeParam(IntPtr para, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Instrument queries name their pointer solution. On x86 this shape is five 4-byte
		/// arguments, 20 bytes that the caller pops.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// S01 is the only group with a request-id map query. It pairs with the S01 push that maps
		/// request ids to order ids.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_QryReqIDMap(IntPtr para, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// The name and the pointer both come before success. The name is copied into managed
		/// memory, but the basket data behind spot is not.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Run response keyed by comborderid.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_RunCombOrder(string comborderid, bool success, int sequenceid, string msg);

		/// <summary>
		/// Stop response with the same shape as run. The two are told apart only by which delegate
		/// instance native code calls.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_StopCombOrder(string comborderid, bool success, int sequenceid, string msg);

		/// <summary>
		/// Combined-order update keyed by comborderid.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_UptCombOrder(string comborderid, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fee-parameter update, carrying only success, sequenceid and msg.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_UptFeeParam(bool success, int sequenceid, string msg);

		/// <summary>
		/// Instrument update keyed by name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_UptInstrument(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// Basket update keyed by name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S01_UptSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// S02 has no fee-parameter or basket responses, and it names its key id rather than name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S02_AddInstrument(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S02 instrument delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S02_DelInstrument(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S02 has no combined-order add, delete, run or stop response. This manual response and
		/// the query are the only combined-order responses in the group.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S02_ManualCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Pointer first with no leading id, unlike the S01, S03 and S06 combined-order queries.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S02_QryCombOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// The pointer is named solution, as in the other instrument queries. Check it against
		/// IntPtr.Zero before reading.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S02_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// S02 instrument update. S03 declares no counterpart for it.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S02_UptInstrument(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S03 has run and stop responses for combined orders but no update response, unlike S01
		/// and S06.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S03_AddCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S03 instrument add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S03_AddInstrument(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Combined-order delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S03_DelCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Instrument delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S03_DelInstrument(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Manual combined-order response, with the same id-first shape in S01, S02, S03 and S06.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S03_ManualCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Id before pointer, the same shape as the S01 and S06 combined-order queries.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S03_QryCombOrder(string id, IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// S03 instrument query. The pointer comes first, as in the other instrument queries, while
		/// the S03 combined-order query puts the id first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S03_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Run response keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S03_RunCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Stop response keyed by id. S03 declares no instrument update response either.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S03_StopCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S04 covers baskets plus TPOV and TWAP orders. Each order kind has add, delete, query,
		/// run, stop and update responses, and each has its own status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_AddSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV and TWAP responses in S04 take id first, while the basket responses take name
		/// first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_AddTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add, with the same shape as the TPOV add.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Basket delete keyed by name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_DelSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_DelTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Basket query with name ahead of the pointer, as in the G, S01 and S06 basket queries.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOV query with the pointer first, named comborder as in most order queries of the
		/// numbered groups.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP query of the same shape. Read comborder during the call and copy whatever must be
		/// kept.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Run response keyed by id. S04 has no add-and-run response.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_RunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP run, the same shape as the TPOV run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV stop keyed by id. S04 has no end response.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_StopTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Basket update keyed by name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_UptSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_UptTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S04_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S05 covers six order kinds: TPOV, TWAPOV, TWAP, TWAPPLUS, VWAP and VWAPPLUS. Each has
		/// add, delete, query, run, stop and update responses.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_AddTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPOV add, id first. S05 declares no add-and-run response for any order kind.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_AddTWAPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPPLUS add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_DelTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_DelTWAPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPPLUS delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV query. last uses the default 4-byte BOOL marshaling, like success.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAPOV query. TWAPOV has no volume queries.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryTWAPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP order query. Its volume queries follow with the pointer named volume instead of
		/// comborder.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// In S05, only TWAP, VWAP and VWAPPLUS have volume and volume-detail queries. The payload
		/// parameter of these queries is named volume rather than comborder.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// The detail query delivers its data through an IntPtr, while the matching update callback
		/// marshals a struct by value, so the two need different handling.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAPPLUS query. TWAPPLUS has no volume queries in S05.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryTWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP order query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP volume query, with the same shape as the TWAP volume query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryVWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP volume-detail query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryVWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAPPLUS order query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryVWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAPPLUS volume query. S07 declares nothing with this name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryVWAPPLUSOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAPPLUS volume-detail query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_QryVWAPPLUSOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOV run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_RunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPOV run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_RunTWAPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPPLUS run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV stop keyed by id. S05 has no end response.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_StopTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPOV stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_StopTWAPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPPLUS stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_UptTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_UptTWAPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id. The volume-detail update below it uses a different shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// This callback and its S07 counterpart are the only ones whose payload is declared as a
		/// managed type instead of an IntPtr. They are also the only ones that put success first
		/// and the error text last, under the name errmsg. The marshaler builds the volume value
		/// from native memory before the handler runs. Its field order, sizes and packing must
		/// therefore match the native definition exactly, or every later field and errmsg are read
		/// from the wrong place. The same Common.structs type is used by the S07 callback, so any
		/// change to it affects both.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_UptTWAPOrderVolumeDetail(bool success, int sequenceid, Common.structs.S05OrderVolumeDetail volume, string errmsg);

		/// <summary>
		/// TWAPPLUS update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S05_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S06 has the same set of responses as S01 without the request-id map query, and it names
		/// its key id rather than comborderid.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_AddCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S06 fee-parameter responses match the S01 ones argument for argument.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_AddFeeParam(bool success, int sequenceid, string msg);

		/// <summary>
		/// The S06 instrument add is keyed by id, where S01 passes name in the same position.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_AddInstrument(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S06 basket responses still name their key name, unlike the id used by its instrument and
		/// combined-order responses.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_AddSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// Combined-order delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_DelCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fee-parameter delete, with no key argument.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_DelFeeParam(bool success, int sequenceid, string msg);

		/// <summary>
		/// Instrument delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_DelInstrument(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Basket delete keyed by name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_DelSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// Manual combined-order response keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_ManualCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Id before pointer, matching S01 and S03 rather than S02.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_QryCombOrder(string id, IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Fee-parameter query, pointer first. It has the same signature as the S01 one but is a
		/// separate type.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_QryFeeParam(IntPtr para, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Instrument query with the pointer named solution.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Basket query, with name before the pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Combined-order run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_RunCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Combined-order stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_StopCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Combined-order update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_UptCombOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fee-parameter update with no key argument.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_UptFeeParam(bool success, int sequenceid, string msg);

		/// <summary>
		/// Instrument update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_UptInstrument(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Basket update keyed by name.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S06_UptSpotBasket(string name, bool success, int sequenceid, string msg);

		/// <summary>
		/// S07 replaces S05's TWAPOV with TPOVVA and has volume queries for TWAP and VWAP only,
		/// none for VWAPPLUS. Otherwise its shapes match S05 one for one.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_AddTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOVVA add keyed by id. TPOVVA appears only in S07.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_AddTPOVVAOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPPLUS add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_DelTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOVVA delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_DelTPOVVAOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPPLUS delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV query with the comborder pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOVVA query. TPOVVA has no volume queries.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryTPOVVAOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP order query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP volume query with the pointer named volume.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP volume-detail query. Its data comes through a pointer, unlike the by-value struct
		/// in the detail update.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAPPLUS order query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryTWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP order query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP volume query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryVWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP volume-detail query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryVWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAPPLUS order query, with no volume queries beside it in this group.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_QryVWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOV run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_RunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOVVA run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_RunTPOVVAOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPPLUS run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_StopTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOVVA stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_StopTPOVVAOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAPPLUS stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_UptTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOVVA update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_UptTPOVVAOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Uses the S05 volume-detail type, so the layout rule on the S05 callback applies here
		/// too. Changing that type for S07 also changes what the S05 callback reads.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_UptTWAPOrderVolumeDetail(bool success, int sequenceid, Common.structs.S05OrderVolumeDetail volume, string errmsg);

		/// <summary>
		/// TWAPPLUS update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAPPLUS update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S07_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S09 conditional orders have both a cancel and a delete response, and they add two limit
		/// queries. These are the stock ones, while S10 carries the margin ones.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S09_AddCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Cancel and delete have identical signatures. Only the delegate instance that native code
		/// calls tells them apart, so wiring one handler to the wrong slot still compiles and
		/// marshals.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S09_CancelCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Conditional-order delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S09_DelCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Conditional-order query with the pointer first. S09 has no run or stop response.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S09_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Limit queries name their pointer limitparam. Otherwise they match the order query shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S09_QryStockCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Rapid limit query, with the same shape as the plain stock limit query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S09_QryStockRapidCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Conditional-order update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S09_UptCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S10 matches S09 except that its limit queries are the margin versions.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S10_AddCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Cancel response, identical in signature to the S09 one.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S10_CancelCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Conditional-order delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S10_DelCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Conditional-order query with the pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S10_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Margin limit query, pointer named limitparam.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S10_QryMarginCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Margin rapid limit query, the same shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S10_QryMarginRapidCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);


		/// <summary>
		/// Conditional-order update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S10_UptCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S11 has an add-and-run response alongside separate add and run responses, and stop but
		/// no end response.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S11_AddAndRunPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Plain add, separate from add-and-run, with the same signature.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S11_AddPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S11_DelPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// The query pointer is named comborder here too, although the responses concern PosMan.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S11_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S11_RunPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Stop keyed by id. S11 declares no end response.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S11_StopPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S11_UptPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S12 has the same set as S11.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S12_AddAndRunPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S12 add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S12_AddPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S12 delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S12_DelPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S12 query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S12_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// S12 run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S12_RunPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S12 stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S12_StopPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S12 update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S12_UptPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S13 covers ICE, TPOV, TWAP and VWAP orders with both stop and end responses and no
		/// add-and-run. S14, S17 and S18 repeat the same set.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_AddICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_AddTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_DelICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_DelTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// End has the same signature as stop. Only the delegate slot it is registered under tells
		/// the two apart.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE query with the comborder pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOV query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// ICE run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_RunICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_RunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_StopTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_UptTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S13_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S14 repeats the S13 set with the same signatures as new types, starting with the ICE
		/// add.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOV query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// ICE run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Grid trades in S15 have add-and-run, end and stop responses. S16, S19 and S20 repeat the
		/// same set.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Plain grid-trade add, with the same signature as add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Grid-trade delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Grid-trade end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Grid-trade query with the pointer still named comborder.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Grid-trade run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Grid-trade stop, with the same signature as end.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Grid-trade update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S16 grid-trade add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S16 add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S16 delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S16 end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S16 query, pointer first, ending in last.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// S16 run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S16 stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S16 update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S17 begins the S13 set again, starting with the ICE add.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_AddICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_AddTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_DelICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_DelTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_EndICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOV query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// ICE run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_RunICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_RunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_StopICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_StopTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_UptICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_UptTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S17_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S18 repeats the S13 set, starting with the ICE add.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_AddICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_AddTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_DelICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_DelTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_EndICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOV query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// ICE run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_RunICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_RunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_StopICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_StopTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_UptICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_UptTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S18_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S19 repeats the S15 grid-trade set, starting with add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S19_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S19_AddGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S19_DelGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// End keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S19_EndGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S19_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S19_RunGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S19_StopGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S19_UptGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S20 repeats the grid-trade set, starting with add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S20_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S20_AddGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S20_DelGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// End keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S20_EndGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S20_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S20_RunGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S20_StopGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S20_UptGridTrade(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Auto-debt in S21 has end but no stop response, unlike grid trades. S28 and S29 repeat
		/// the same set.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S21_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Plain auto-debt add, with the same signature as add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S21_AddAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Auto-debt delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S21_DelAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Auto-debt end, the closing response in a set that has no stop.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S21_EndAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Auto-debt query with the pointer named comborder.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S21_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Auto-debt run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S21_RunAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Auto-debt update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S21_UptAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S22 adds an add-and-run response for each order kind on top of the S13 set. S23 has the
		/// same set.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Plain ICE add, with the same signature as the ICE add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_AddICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_AddTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_DelICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_DelTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_EndICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOV query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// ICE run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_RunICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_RunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_StopICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_StopTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_UptICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_UptTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S22_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S23 repeats the S22 set, starting with the ICE add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_AddICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_AddTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_DelICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_DelTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_EndICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TPOV query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// ICE run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_RunICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_RunTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_StopICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_StopTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// ICE update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_UptICEOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TPOV update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_UptTPOVOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S23_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S24 covers TWAP only. S25 has the same set.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S24_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Plain TWAP add, beside the add-and-run response.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S24_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S24_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP end keyed by id. S24 has both end and stop.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S24_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S24_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S24_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S24_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S24_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S25 TWAP add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S25_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S25 TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S25_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S25 TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S25_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S25 TWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S25_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S25 TWAP query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S25_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// S25 TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S25_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S25 TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S25_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S25 TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S25_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S26 position management matches S11: add-and-run, and stop but no end. S27 repeats it.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S26_AddAndRunPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Plain PosMan add with the same signature as add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S26_AddPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// PosMan delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S26_DelPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// PosMan query, pointer named comborder.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S26_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// PosMan run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S26_RunPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// PosMan stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S26_StopPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// PosMan update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S26_UptPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S27 PosMan add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S27_AddAndRunPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S27 add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S27_AddPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S27 delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S27_DelPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S27 query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S27_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// S27 run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S27_RunPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S27 stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S27_StopPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S27 update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S27_UptPosMan(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S28 repeats the S21 auto-debt set, starting with add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S28_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S28_AddAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S28_DelAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// End keyed by id. There is no stop response.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S28_EndAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S28_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S28_RunAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S28_UptAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S29 repeats the auto-debt set, starting with add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S29_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S29_AddAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S29_DelAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// End keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S29_EndAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S29_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S29_RunAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S29_UptAutoDebt(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S30 covers TWAP and VWAP with add-and-run, end and stop responses. S31 has the same set.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S30_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S31 repeats the S30 set, starting with the TWAP add-and-run.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add-and-run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_AddTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_AddVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_DelTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_DelVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP end keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// VWAP query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// TWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_RunTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP run keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_RunVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_StopTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP stop keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_StopVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// TWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_UptTWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// VWAP update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S31_UptVWAPOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S32 mirrors S09, with the stock limit queries.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_AddCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Cancel keyed by id. It has the same signature as delete, and a fast variant of each
		/// appears near the end.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_CancelCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Conditional-order delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_DelCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Conditional-order query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Stock limit query with the pointer named limitparam.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_QryStockCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Stock rapid limit query, the same shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_QryStockRapidCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Conditional-order update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_UptCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// S33 mirrors S10, with the margin limit queries.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_AddCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Cancel keyed by id, matching the S10 cancel.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_CancelCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Conditional-order delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_DelCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Conditional-order query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Margin limit query, pointer named limitparam.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_QryMarginCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Margin rapid limit query, the same shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_QryMarginRapidCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Conditional-order update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_UptCondOrder(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// The stock position query names its pointer pPosition where the futures one uses
		/// pInvestorPosition. Only the position of the arguments matters for the call, not these
		/// names.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_STOCK_QryClientPosition(IntPtr pPosition, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Stock account query with the same pointer-first shape as the futures account query.
		/// Check pTradingAccount for IntPtr.Zero before reading.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_STOCK_QryTradingAccount(IntPtr pTradingAccount, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Stock login with the three-argument login shape, separate from RspSK_LoginStock.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_STOCK_REQUSERLOGIN(bool success, int sequenceid, string msg);

		/// <summary>
		/// Carries int system instead of a sequence id, like its futures counterpart. A handler
		/// written for the sequenceid-based responses does not fit this delegate.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_STOCK_ReqOrderAction(int system, bool success, string msg);


		/// <summary>
		/// Same system, success, msg shape as the stock order-action response.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_STOCK_ReqOrderInsert(int system, bool success, string msg);

		/// <summary>
		/// Shares the three-argument login shape, so a handler gets only success, the sequence id
		/// and the message text.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_StockSubMarket(bool success, int sequenceid, string msg);

		/// <summary>
		/// Same shape as the add and delete responses: id first, then success, sequenceid and msg.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_UptUserDefineMsg(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Rtn delegates are pushes, not responses to a request. They carry no success flag,
		/// sequence id or message, only the payload pointer. A handler cannot tell failure from
		/// data by the arguments alone, and it must check the pointer itself before reading.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_ETFIOPV(IntPtr para);

		/// <summary>
		/// Takes no arguments. With nothing on the stack to clean up, a calling-convention mismatch
		/// here would go unnoticed, while the same mismatch on any other delegate in this class
		/// corrupts the stack.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_OnConnected();


		/// <summary>
		/// Receives nothing either, so a handler cannot tell from its arguments why the link
		/// dropped.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_OnDisconnected();

		/// <summary>
		/// Order pushes are split into futures, margin and stock delegates. Account, position and
		/// trade pushes exist only for futures and stock, in the S01 group.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_OnRtnFutureOrder(IntPtr pOrder);

		/// <summary>
		/// Margin order push. Its single pointer is the whole payload.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_OnRtnMarginOrder(IntPtr pOrder);

		/// <summary>
		/// Request-map push with a single pointer. It is a separate type from the S01 mapping push
		/// of the same shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_OnRtnRequestMap(IntPtr para);

		/// <summary>
		/// Stock order push with a single pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_OnRtnStockOrder(IntPtr pOrder);

		/// <summary>
		/// Error pushes arrive as a pointer rather than a string. The text has to be read from the
		/// native layout, because no string marshaling applies here.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_RtnErrMsg(IntPtr para);

		/// <summary>
		/// S01 account, position and trade pushes carry only a pointer. A handler must copy the
		/// pointed-to data before keeping any of it.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_OnRtnFutureAccount(IntPtr pTradingAccount);

		/// <summary>
		/// The instrument push carries only pInst, like the S01 account, position and trade pushes.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_OnRtnFutureInstrument(IntPtr pInst);

		/// <summary>
		/// Futures position push. It has no last flag, so each call stands alone as far as the
		/// arguments show.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_OnRtnFuturePosition(IntPtr pInvestorPosition);

		/// <summary>
		/// Futures trade push with a single pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_OnRtnFutureTrade(IntPtr pTrade);

		/// <summary>
		/// Only S01 has this mapping push. The unnumbered RtnSK_OnRtnRequestMap is a separate
		/// delegate type with the same single-pointer shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_OnRtnReqIDMapOrderID(IntPtr para);

		/// <summary>
		/// Stock account push, the counterpart of the futures account push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_OnRtnStockAccount(IntPtr pTradingAccount);

		/// <summary>
		/// Stock position push, pointer named pPosition as in the stock position query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_OnRtnStockPosition(IntPtr pPosition);

		/// <summary>
		/// Stock trade push with a single pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_OnRtnStockTrade(IntPtr pTrade);

		/// <summary>
		/// S01 instrument-status push with only the pointer, unlike the S01 order-status push that
		/// follows.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_RTNInstrumentStatus(IntPtr para);

		/// <summary>
		/// The S01, S03 and S06 order-status pushes pass a string id ahead of the pointer. The S02
		/// order-status push and all instrument-status pushes pass only the pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S01_RTNOrderStatus(string id, IntPtr para);

		/// <summary>
		/// S02 instrument-status push with a single pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S02_RTNInstrumentStatus(IntPtr para);

		/// <summary>
		/// Unlike the S01, S03 and S06 order-status pushes, this one has no id argument, so a
		/// handler gets only the pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S02_RTNOrderStatus(IntPtr para);

		/// <summary>
		/// S03 instrument-status push with a single pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S03_RTNInstrumentStatus(IntPtr para);

		/// <summary>
		/// The id is an ANSI copy that can be kept, but para is not copied.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S03_RTNOrderStatus(string id, IntPtr para);

		/// <summary>
		/// Each S04 order kind has its own status push, each carrying only a pointer. Handlers
		/// registered for TPOV and TWAP are therefore separate instances and each must be kept
		/// referenced.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S04_RTNTPOVOrderStatus(IntPtr para);

		/// <summary>
		/// TWAP status push for S04, a separate type from the TPOV one.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S04_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S05 TPOV status push with a single pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S05_RTNTPOVOrderStatus(IntPtr para);

		/// <summary>
		/// S05 TWAPOV status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S05_RTNTWAPOVOrderStatus(IntPtr para);

		/// <summary>
		/// S05 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S05_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S05 TWAPPLUS status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S05_RTNTWAPPLUSOrderStatus(IntPtr para);

		/// <summary>
		/// S05 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S05_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S05 VWAPPLUS status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S05_RTNVWAPPLUSOrderStatus(IntPtr para);

		/// <summary>
		/// S06 instrument-status push, pointer only.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S06_RTNInstrumentStatus(IntPtr para);

		/// <summary>
		/// S06 order-status push, with the id ahead of the pointer as in S01 and S03.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S06_RTNOrderStatus(string id, IntPtr para);

		/// <summary>
		/// S07 TPOV status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S07_RTNTPOVOrderStatus(IntPtr para);

		/// <summary>
		/// S07 TPOVVA status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S07_RTNTPOVVAOrderStatus(IntPtr para);

		/// <summary>
		/// S07 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S07_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S07 TWAPPLUS status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S07_RTNTWAPPLUSOrderStatus(IntPtr para);

		/// <summary>
		/// S07 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S07_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S07 VWAPPLUS status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S07_RTNVWAPPLUSOrderStatus(IntPtr para);

		/// <summary>
		/// Conditional-order status pushes for S09, S10, S32 and S33 share this single-pointer
		/// shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S09_RTNCondOrderStatus(IntPtr para);

		/// <summary>
		/// S10 conditional-order status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S10_RTNCondOrderStatus(IntPtr para);

		/// <summary>
		/// S11 PosMan status push, pointer only.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S11_RTNPosManStatus(IntPtr para);

		/// <summary>
		/// S12 PosMan status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S12_RTNPosManStatus(IntPtr para);

		/// <summary>
		/// S13 ICE status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S13_RTNICEOrderStatus(IntPtr para);

		/// <summary>
		/// S13 TPOV status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para);

		/// <summary>
		/// S13 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S13 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S14 ICE status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S14_RTNICEOrderStatus(IntPtr para);

		/// <summary>
		/// S14 TPOV status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para);

		/// <summary>
		/// S14 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S14 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S15 grid-trade status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S15_RTNGridTradeStatus(IntPtr para);

		/// <summary>
		/// S16 grid-trade status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S16_RTNGridTradeStatus(IntPtr para);

		/// <summary>
		/// S17 ICE status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S17_RTNICEOrderStatus(IntPtr para);

		/// <summary>
		/// S17 TPOV status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S17_RTNTPOVOrderStatus(IntPtr para);

		/// <summary>
		/// S17 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S17 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S17_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S18 ICE status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S18_RTNICEOrderStatus(IntPtr para);

		/// <summary>
		/// S18 TPOV status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S18_RTNTPOVOrderStatus(IntPtr para);

		/// <summary>
		/// S18 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S18_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S18 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S18_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S19 grid-trade status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S19_RTNGridTradeStatus(IntPtr para);

		/// <summary>
		/// S20 grid-trade status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S20_RTNGridTradeStatus(IntPtr para);

		/// <summary>
		/// S21 auto-debt status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S21_RTNAutoDebtStatus(IntPtr para);

		/// <summary>
		/// S22 ICE status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S22_RTNICEOrderStatus(IntPtr para);

		/// <summary>
		/// S22 TPOV status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S22_RTNTPOVOrderStatus(IntPtr para);

		/// <summary>
		/// S22 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S22_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S22 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S22_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S23 ICE status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S23_RTNICEOrderStatus(IntPtr para);

		/// <summary>
		/// S23 TPOV status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S23_RTNTPOVOrderStatus(IntPtr para);

		/// <summary>
		/// S23 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S23_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S23 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S23_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S24 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S24_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S25 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S25_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S26 PosMan status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S26_RTNPosManStatus(IntPtr para);

		/// <summary>
		/// S27 PosMan status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S27_RTNPosManStatus(IntPtr para);

		/// <summary>
		/// S28 auto-debt status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S28_RTNAutoDebtStatus(IntPtr para);

		/// <summary>
		/// S29 auto-debt status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S29_RTNAutoDebtStatus(IntPtr para);

		/// <summary>
		/// S30 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S30_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S30 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S30_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S31 TWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S31_RTNTWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S31 VWAP status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S31_RTNVWAPOrderStatus(IntPtr para);

		/// <summary>
		/// S32 conditional-order status push. The fast variant further down has the same
		/// single-pointer shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S32_RTNCondOrderStatus(IntPtr para);

		/// <summary>
		/// S33 conditional-order status push.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S33_RTNCondOrderStatus(IntPtr para);


		// 快速登录与 S32/S33 快速条件单的回调类型 (签名同所接的处理函数)
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_LoginStock_Fast(bool success, int sequenceid, string msg);

		/// <summary>
		/// Margin fast login with the login shape. It is a separate type from RspSK_LoginMargin.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_LoginMargin_Fast(bool success, int sequenceid, string msg);

		/// <summary>
		/// Stock and margin init responses are declared only in fast form, using the three-argument
		/// login shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_IsStockInit_Fast(bool success, int sequenceid, string msg);

		/// <summary>
		/// Margin init response with the same three arguments as the stock one.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_IsMarginInit_Fast(bool success, int sequenceid, string msg);

		/// <summary>
		/// Fast add with the same id-first signature as RspSK_S32_AddCondOrder. A handler method
		/// fits both, but each needs its own instance.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_AddCondOrder_Fast(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fast update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_UptCondOrder_Fast(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fast cancel keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_CancelCondOrder_Fast(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fast delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_DelCondOrder_Fast(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fast query with the pointer first and a bool last flag, unlike the int last used by the
		/// Deep queries.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_QryCondOrder_Fast(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Fast status push with a single pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S32_RTNCondOrderStatus_Fast(IntPtr para);

		/// <summary>
		/// Fast stock limit query, pointer named limitparam.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_QryStockCondOrderLimit_Fast(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Fast stock rapid limit query, the same shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S32_QryStockRapidCondOrderLimit_Fast(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Fast S33 add keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_AddCondOrder_Fast(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fast S33 update keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_UptCondOrder_Fast(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fast S33 cancel keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_CancelCondOrder_Fast(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fast S33 delete keyed by id.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_DelCondOrder_Fast(string id, bool success, int sequenceid, string msg);

		/// <summary>
		/// Fast S33 query, pointer first.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_QryCondOrder_Fast(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Fast S33 status push with a single pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RtnSK_S33_RTNCondOrderStatus_Fast(IntPtr para);

		/// <summary>
		/// Fast margin limit query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_QryMarginCondOrderLimit_Fast(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		/// <summary>
		/// Fast margin rapid limit query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_S33_QryMarginRapidCondOrderLimit_Fast(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

		// Deep_M/Deep_S 母单接口的回调类型
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_M_InsertOrder(bool success, int sequenceid, string body);

		/// <summary>
		/// Deep_M and Deep_S have an operate response where the unprefixed Deep group has a cancel
		/// response. The shape is the same: success, sequenceid, then body.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_M_OperateOrder(bool success, int sequenceid, string body);

		/// <summary>
		/// Query data arrives as the body string rather than a pointer, so there is nothing to
		/// check against IntPtr.Zero, but body can be null.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_M_QryOrder(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Child-order query, with the int last flag that is tested against zero.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_M_QryChildOrder(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Permission query, the same body-first shape with an int last.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_M_QryPermission(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Performance query for TZero, the same shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_M_QryPerformanceTZero(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Performance query for Twap, the same shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_M_QryPerformanceTwap(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Final-verified parent-order query, the same body-first shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_M_QryParentOrderFinalVerified(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Modify response with body third and no last flag.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_M_ParentOrderModify(bool success, int sequenceid, string body);

		/// <summary>
		/// Deep_S insert with the same shape as the Deep_M insert but a separate type.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_S_InsertOrder(bool success, int sequenceid, string body);

		/// <summary>
		/// Deep_S operate, success and sequenceid followed by body.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_S_OperateOrder(bool success, int sequenceid, string body);

		/// <summary>
		/// Deep_S order query. Test the int last against zero, not against 1.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_S_QryOrder(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Deep_S child-order query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_S_QryChildOrder(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Deep_S permission query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_S_QryPermission(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Deep_S TZero performance query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_S_QryPerformanceTZero(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Deep_S Twap performance query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_S_QryPerformanceTwap(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Deep_S final-verified parent-order query.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_S_QryParentOrderFinalVerified(string body, bool success, int sequenceid, string msg, int last);

		/// <summary>
		/// Deep_S modify response, the last delegate in the class, with body third.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void RspSK_Deep_S_ParentOrderModify(bool success, int sequenceid, string body);
	}
}
