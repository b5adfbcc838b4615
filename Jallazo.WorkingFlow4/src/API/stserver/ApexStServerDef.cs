/*
 * Declares the callback signatures through which a native STSERVER library answers requests and
 * pushes updates. Every one is marked cdecl so that the native caller and the managed thunk agree
 * on who cleans the stack. Three shapes recur. Operation responses carry an id or name, success,
 * sequenceid and msg. Query responses carry a row as a pointer, a struct or text, then success,
 * sequenceid, msg and a last flag. Pushes carry only a pointer, sometimes with an id. Each
 * strategy family, from S01 to S33 and MOMALGO, declares its own copies even where the argument
 * lists match.
 */
using System;
using System.Runtime.InteropServices;

using Newtonsoft.Json;

using Jallazo.Common;
using Jallazo.Common.structs;


namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// STSERVER 函数定义
    /// </summary>
    class ApexStServerDef
    { 

        /// <summary>
        /// Every delegate in this class carries this attribute because a delegate turned into a
        /// native function pointer defaults to stdcall on 32-bit Windows. If the native library
        /// calls with cdecl while the callee also pops its own arguments, the stack is cleaned
        /// twice and becomes corrupt. On 64-bit Windows there is only one calling convention, so
        /// the attribute has no effect there.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryCusNodeinfo(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// body is decoded from a native char* using the system ANSI code page, the default for
        /// this attribute because no CharSet is set. Text the native side encodes another way, such
        /// as UTF-8 with non-ASCII characters, arrives altered. Setting CharSet on one attribute
        /// changes decoding for that callback only.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_RtnSetMsgCallback(int type, string body);
        /// <summary>
        /// This has the same argument list as the message callback above but is a separate type.
        /// The int type is passed through as a raw number.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_RtnSetFuncCallback(int type, string body);
        /// <summary>
        /// A null char* from native code arrives as a null string. So requestid, and the msg, body
        /// and id parameters throughout this class, can be null as well as empty. Handlers that
        /// call string members on them need a null check.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_GetRequestID(bool success, int sequenceid, string requestid);
        /// <summary>
        /// rsp comes before success and there is no sequenceid. The IntPtr is passed through
        /// untouched by the marshaller. If it is IntPtr.Zero, reading a structure from it faults,
        /// so the handler has to test it first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_INIT(IntPtr rsp, bool success, string msg);
        /// <summary>
        /// success is marshalled by default as a 4-byte Win32 BOOL, and any nonzero value reads as
        /// true. The native argument must therefore fill all four bytes of its slot. This holds for
        /// every bool parameter in this class.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg);
        /// <summary>
        /// With no parameters, cdecl and stdcall both leave 0 bytes to pop, so only this callback
        /// and the disconnect one below would survive a calling-convention mismatch. Keeping the
        /// attribute keeps them consistent with the rest if parameters are added.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnConnected();
        /// <summary>
        /// The native library keeps only a raw function pointer. The delegate instance handed to it
        /// must stay referenced, for example from a field, for as long as the library may call it.
        /// Once the garbage collector reclaims the instance, the next native call jumps into a
        /// freed thunk. A local variable is not enough.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnDisconnected();
        /// <summary>
        /// This error push takes a single pointer, with no success flag or sequenceid, so nothing
        /// in the signature ties it to one request. An exception that escapes this handler, or any
        /// other handler here, unwinds into the native caller's frames, which the CLR does not
        /// guarantee to handle. Handlers need their own try/catch.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_RtnErrMsg(IntPtr para);
        /// <summary>
        /// LogoutAll, ForceLogout and the login responses below all share success, sequenceid and
        /// msg and differ only in type. Each type has to be registered and kept alive on its own.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LogoutAll(bool success, int sequenceid, string msg);
        /// <summary>
        /// Takes three 4-byte slots on 32-bit, 12 bytes in all. A forced logout reports through the
        /// same success, sequenceid and msg trio as LogoutAll, so sequenceid is the only value that
        /// can tie it to one particular request.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ForceLogout(bool success, int sequenceid, string msg);
        /// <summary>
        /// sequenceid is a signed 32-bit int. If the native side fills it from an unsigned 32-bit
        /// counter, every value from 2147483648 upward arrives negative; 2147483648 itself reads as
        /// -2147483648. Code that keys on this number cannot treat negative values as invalid.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_REQUSERLOGIN(bool success, int sequenceid, string msg);
        /// <summary>
        /// The stock login response has the same shape as the future login above. If one method
        /// serves both, it cannot tell from its arguments which side answered, because neither
        /// delegate passes a market or account value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_REQUSERLOGIN(bool success, int sequenceid, string msg);
        /// <summary>
        /// The account pointer comes first, and last is a bool here, unlike the int last of the MOM
        /// and Deep queries. On 32-bit this call takes 20 bytes of stack: pointer, BOOL, int, text
        /// pointer and BOOL, each 4 bytes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_QryTradingAccount(IntPtr pTradingAccount, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// On 64-bit Windows the first four arguments, the position pointer, success, sequenceid
        /// and msg, travel in RCX, RDX, R8 and R9, and only last goes on the stack. The managed
        /// order must match the native prototype exactly for last to be read from the right slot.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_QryClientPosition(IntPtr pInvestorPosition, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// system is the first argument and there is no sequenceid. On 32-bit, the int, the BOOL
        /// and the char* each take a 4-byte slot, so the caller pushes and, under cdecl, also pops
        /// 12 bytes. Declaring stdcall would make this method pop the same 12 bytes a second time.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_ReqOrderInsert(int system, bool success, string msg);
        /// <summary>
        /// The cancel response shares the insert layout: an int system, the BOOL and the message,
        /// with no sequenceid. Pairing a cancel response with the request that produced it can rely
        /// only on system or on msg.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_ReqOrderAction(int system, bool success, string msg);
        /// <summary>
        /// Nothing in this signature sets it apart from the future account query. Which managed
        /// structure is used to read pTradingAccount is decided by the handler alone, and a wrong
        /// choice yields wrong numbers without any error.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_QryTradingAccount(IntPtr pTradingAccount, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// pPosition is a bare address. Marshal.PtrToStructure copies the row it points to into a
        /// managed value, and from then on the handler works on the copy rather than on the native
        /// memory.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_QryClientPosition(IntPtr pPosition, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// This has the same argument list as the future-side insert response but is a distinct
        /// delegate type. One handler method can serve both, but only through one delegate instance
        /// of each type, and each instance must be kept alive.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_ReqOrderInsert(int system, bool success, string msg);
        /// <summary>
        /// system is a raw 32-bit int. Any value the native side sends, zero or negative included,
        /// reaches the handler unchanged, because nothing in this declaration limits its range.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_ReqOrderAction(int system, bool success, string msg);
        /// <summary>
        /// A subscription reply carries no data pointer, only the outcome, sequenceid and msg, so
        /// the callback itself delivers no market data.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_StockSubMarket(bool success, int sequenceid, string msg);
        /// <summary>
        /// success comes before the pointer here, the reverse of the query callbacks that start
        /// with an IntPtr. Swapping the two in this declaration would still compile and bind, but
        /// the BOOL value would then be read as an address.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_2000045(bool success, IntPtr pRsp);
        /// <summary>
        /// Has the same success-then-pointer order as RspSK_ACCT_2000045 and likewise no
        /// sequenceid, msg or last. A failure gives the handler no text to log and nothing that
        /// links the reply to a single request.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_2000046(bool success, IntPtr pRsp);
        /// <summary>
        /// The add, update and delete command replies return no command id. The sender has to
        /// remember which sequenceid went with each command operation to match the replies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_AddCommand(bool success, int sequenceid, string msg);
        /// <summary>
        /// Same 12-byte shape as the add reply. One method may back add, update and delete, but it
        /// then needs three separate delegate instances and cannot tell which operation replied
        /// from the arguments.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_UptCommand(bool success, int sequenceid, string msg);
        /// <summary>
        /// Delete completes the trio. With success false, sequenceid is still the only value that
        /// identifies which delete failed, because no command id is passed back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_DelCommand(bool success, int sequenceid, string msg);
        /// <summary>
        /// Unlike the three replies above, the query hands back a row pointer and ends with a bool
        /// last. That makes 20 bytes of arguments on 32-bit, against their 12.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_QryCommand(IntPtr para, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// LoginAll, LoginMargin, LoginStock and LoginFuture share one argument list. A single
        /// method can back all four, but four delegate instances must be created and held.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LoginAll(bool success, int sequenceid, string msg);
        /// <summary>
        /// No account or side identifier comes back. A handler keyed only on success would treat a
        /// margin failure and a stock failure alike, and sequenceid is what separates them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LoginMargin(bool success, int sequenceid, string msg);
        /// <summary>
        /// Takes 12 bytes on 32-bit: BOOL, int and a text pointer. msg has already been converted
        /// to a managed string before the handler runs, so handler code never touches the native
        /// buffer it came from.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LoginStock(bool success, int sequenceid, string msg);
        /// <summary>
        /// This future login is a distinct type from RspSK_FUTURE_REQUSERLOGIN earlier despite
        /// matching arguments. The two are registered separately and an instance of one can never
        /// be passed for the other.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LoginFuture(bool success, int sequenceid, string msg);
        /// <summary>
        /// The id comes first as text, before success. The query counterpart below returns a
        /// pointer instead of an id.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_AddUserDefineMsg(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The update reply carries the message id back as text, so a handler can match it by id as
        /// well as by sequenceid.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_UptUserDefineMsg(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Takes 16 bytes on 32-bit: text pointer, BOOL, int, text pointer. id and msg are both
        /// decoded with the ANSI default, so an id with characters outside that code page comes
        /// back changed and may not equal the id that was sent.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_DelUserDefineMsg(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The query row comes only through para. No separate id string is passed beside it, unlike
        /// the add, update and delete replies above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_QryUserDefineMsg(IntPtr para, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// The body string comes third here, after success and sequenceid, while the Deep query
        /// callbacks below put body first. Native code binds arguments by position only, not by
        /// name. A wrong order in this declaration compiles and binds without complaint, then reads
        /// a flag as a text pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_InsertOrder(bool success, int sequenceid, string body);
        /// <summary>
        /// The cancel reply uses the insert order: success, sequenceid, then body as the last
        /// argument. body is its only text, so there is no separate msg argument for an error
        /// description.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_CancelOrder(bool success, int sequenceid, string body);
        /// <summary>
        /// last is an int here, as in the MOM query callbacks, while most other query callbacks
        /// declare it bool. Both take 4 bytes under default marshalling, so argument positions
        /// match either way. The bool form turns any nonzero value into true, while the int form
        /// hands over the raw number.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_QryOrder(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// This has the same shape as the Deep order query, body first and int last, but is a
        /// distinct type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_QryChildOrder(string body, bool success, int sequenceid, string msg, int last);
        //-------------------------------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_AddSpotBasket(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// Basket replies identify the basket by name rather than by a number. A handler that looks
        /// baskets up by name needs the ANSI-decoded name to match its stored key exactly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_UptSpotBasket(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// Because name comes back, a handler can locate the deleted basket by name. When name is
        /// null, only sequenceid remains to do that.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_DelSpotBasket(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// This takes six arguments: the basket name as text, the row as a raw pointer, then
        /// success, sequenceid, msg and last. On 32-bit that is 24 bytes of stack. The name arrives
        /// already decoded, while the row stays a pointer for the handler to read.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Deleting a group reports one name, the same shape as deleting a single basket. A shared
        /// handler cannot tell a group name from a basket name by its arguments.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_DelSpotBasketGroup(string name, bool success, int sequenceid, string msg);
        //-------------------------------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_RunCombOrder(string comborderid, bool success, int sequenceid, string msg);
        /// <summary>
        /// Run and Stop each echo comborderid. Routing both to one method works only through two
        /// delegate instances, and inside that method the two replies look the same.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_StopCombOrder(string comborderid, bool success, int sequenceid, string msg);
        /// <summary>
        /// On 64-bit, all four arguments, comborderid, success, sequenceid and msg, fit in the four
        /// argument registers and no stack slot is used. On 32-bit they take 16 bytes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_AddCombOrder(string comborderid, bool success, int sequenceid, string msg);
        /// <summary>
        /// comborderid is the link between this reply and a locally held order. A handler that uses
        /// it as a Dictionary key must skip null, because Dictionary throws on a null key.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_DelCombOrder(string comborderid, bool success, int sequenceid, string msg);
        /// <summary>
        /// Update comes after delete in this block, but declaration order has no effect on binding.
        /// Each type is tied to its native slot only by the instance supplied for it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_UptCombOrder(string comborderid, bool success, int sequenceid, string msg);
        /// <summary>
        /// comborderid arrives as text beside the pointer. The S02 combined-order query further
        /// down has no such string argument.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QryCombOrder(string comborderid, IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S01 instrument replies label their first text argument name, while S02, S03 and S06 call
        /// the same position id. The label is only a name; the marshaller binds by position.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_AddInstrument(string name, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_UptInstrument(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// Completes the S01 instrument add, update and delete replies. The query that follows
        /// returns rows through a pointer instead of a name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_DelInstrument(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// The instrument query calls its pointer solution, the same label S02, S03 and S06 use.
        /// The label carries no layout: the structure type the handler chooses alone decides how
        /// the row is read.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Fee-parameter responses carry no identifier string, only success, sequenceid and msg.
        /// When several fee updates are outstanding, sequenceid is the only argument that can tell
        /// their responses apart.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_AddFeeParam(bool success, int sequenceid, string msg);
        /// <summary>
        /// Takes 12 bytes on 32-bit. Updating and deleting fee parameters report identically, so
        /// each must be wired to its own delegate type if the handler needs to know which operation
        /// answered.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_UptFeeParam(bool success, int sequenceid, string msg);
        /// <summary>
        /// A failed fee-parameter delete comes back as success false with msg. Nothing else in the
        /// arguments says which parameter set was meant.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_DelFeeParam(bool success, int sequenceid, string msg);
        /// <summary>
        /// para is the only data argument. Unlike the basket queries, no name comes with it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QryFeeParam(IntPtr para, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S01 declares its own basket replies beside the G_ ones earlier in this class. The
        /// argument lists match exactly, yet an S01 instance cannot be passed where a G_ delegate
        /// is required.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_AddSpotBasket(string name, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_UptSpotBasket(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// name and sequenceid are the only identifiers this delete reply returns. A null name
        /// leaves sequenceid as the sole key.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_DelSpotBasket(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// This has the same shape as the G_, S04 and S06 basket queries, but each is its own type.
        /// Editing one declaration never updates the others, so all four have to be kept in line
        /// with their native counterparts separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// The manual combined-order reply labels its first text argument id rather than
        /// comborderid. Renaming a parameter never changes marshalling, since both are the first
        /// char* slot.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_ManualCombOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The request-to-order map arrives as rows through para. RtnSK_S01_OnRtnReqIDMapOrderID
        /// further down delivers single updates through the same kind of bare pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QryReqIDMap(IntPtr para, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Push callbacks in this block take one pointer and nothing else: no success flag, no
        /// sequenceid and no last marker. The pointer is not marshalled, so the managed structure
        /// used to read it must match the native layout field for field.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnFutureTrade(IntPtr pTrade);
        /// <summary>
        /// Stock and future trade pushes are separate types with one IntPtr each: 4 bytes on
        /// 32-bit, one register on 64-bit. Reading pTrade with the future structure would produce
        /// wrong values without raising any error.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnStockTrade(IntPtr pTrade);
        /// <summary>
        /// Reading this position with Marshal.PtrToStructure needs a managed structure whose size
        /// and field offsets match the native one. A smaller type drops trailing fields, and a
        /// larger one reads memory past the native row.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnFuturePosition(IntPtr pInvestorPosition);
        /// <summary>
        /// The stock position push has no sequenceid, so it cannot be matched to a query. A handler
        /// that also receives query rows must merge the two sources itself.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnStockPosition(IntPtr pPosition);
        /// <summary>
        /// Account pushes, like the other S01 pushes, have no last flag. Each call stands alone,
        /// and nothing marks the end of a batch.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnFutureAccount(IntPtr pTradingAccount);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnStockAccount(IntPtr pTradingAccount);
        /// <summary>
        /// The delegate has no count argument, so pInst cannot be walked as an array of known
        /// length from this callback alone.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnFutureInstrument(IntPtr pInst);
        /// <summary>
        /// Pairs with RspSK_S01_QryReqIDMap. The query lists existing mappings with a last flag,
        /// while this push delivers single ones with none, both through an untyped pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnReqIDMapOrderID(IntPtr para);
        /// <summary>
        /// S01 order-status pushes carry a string id plus a pointer, while the S02 order-status
        /// push carries only the pointer. A handler written for one shape cannot be registered for
        /// the other.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_RTNOrderStatus(string id, IntPtr para);
        /// <summary>
        /// Instrument status in S01 carries only a pointer, while order status in the same family
        /// also carries an id string. The two therefore need different handler shapes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_RTNInstrumentStatus(IntPtr para);
        //-------------------------------------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnRtnRequestMap(IntPtr para);
        /// <summary>
        /// Order pushes outside the S01 block have no family prefix. The future order push takes
        /// one pointer, as RtnSK_OnRtnRequestMap above does.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnRtnFutureOrder(IntPtr pOrder);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnRtnStockOrder(IntPtr pOrder);
        /// <summary>
        /// Future, stock and margin order pushes each take a single pointer. Nothing in the
        /// signature marks which kind of order the pointer refers to, so each stays its own type
        /// with its own handler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnRtnMarginOrder(IntPtr pOrder);
        /// <summary>
        /// S02 labels the first argument id where S01 used name. Both are the same char* at the
        /// same position, so handlers written for either shape convert to both types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_AddInstrument(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_UptInstrument(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Completes the S02 instrument add, update and delete replies, each taking 16 bytes on
        /// 32-bit with the id first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_DelInstrument(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Pointer first, bool last at the end, 20 bytes on 32-bit. It has the same layout as the
        /// S01 instrument query but is a separate type that must be registered on its own.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Unlike the S01, S03 and S06 combined-order queries, this one has no leading id string.
        /// It therefore has five arguments, 20 bytes on 32-bit, against their six and 24 bytes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_QryCombOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S02 has a manual combined-order reply with an id string even though its combined-order
        /// query and status push carry none. Here the id is the only text that ties the reply to an
        /// order.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_ManualCombOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S02 status push has no id string, so the pointer is its only data argument.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S02_RTNOrderStatus(IntPtr para);
        /// <summary>
        /// Instrument status in S02 is a one-pointer push, the same shape as in S01. Only the
        /// order-status push differs between the two families.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S02_RTNInstrumentStatus(IntPtr para);
        //--------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LOADDATA(int system, bool success, string msg);
        /// <summary>
        /// S03's instrument replies are add and delete, alongside the query below. Each carries the
        /// id first and takes 16 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_AddInstrument(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_DelInstrument(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S03 instrument query has the same five-argument shape as its S01, S02 and S06
        /// counterparts. Only the delegate type tells a handler which family's row it received.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S03 combined-order replies carry the id first. The S03 query below keeps an id string
        /// before its pointer, as S01 does.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_AddCombOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Six arguments, 24 bytes on 32-bit. On 64-bit, id, comborder, success and sequenceid use
        /// registers, while msg and last sit on the stack.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_QryCombOrder(string id, IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_DelCombOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Run, Stop and Manual follow with the same 16-byte layout. Each can be matched by id or
        /// by sequenceid, and each needs its own live instance.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_RunCombOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_StopCombOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_ManualCombOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S03 order status carries an id beside the pointer, as S01 and S06 do and S02 does not: 8
        /// bytes on 32-bit, two registers on 64-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S03_RTNOrderStatus(string id, IntPtr para);
        /// <summary>
        /// The S03 instrument status push takes only the pointer. It therefore cannot share a
        /// handler with the id-bearing order-status push just above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S03_RTNInstrumentStatus(IntPtr para);
        /// <summary>
        /// This is a one-pointer push like the status callbacks around it. No success flag or
        /// sequenceid comes with it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_ETFIOPV(IntPtr para);
        //----------------------------------- Spot Basket 
        //函数定义
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_AddSpotBasket(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// S04 basket replies repeat the S01 and G_ shape, with name as the first text argument and
        /// 16 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_UptSpotBasket(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// Completes the S04 basket add, update and delete replies. The query that follows adds a
        /// row pointer and a bool last to the same name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_DelSpotBasket(string name, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last);
        //-------------------------------------- S04 TPOV
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_AddTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// TPOV replies in S04 carry the algorithm order id, so a handler can update a local order
        /// by id after an add, update, delete, run or stop.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_UptTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_DelTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Run and Stop have identical argument lists. Routed into one method, they can be told
        /// apart only by which delegate instance fired.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_RunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_StopTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The TPOV query calls its pointer comborder, a label reused across the algorithm queries.
        /// No id string comes with it, unlike the S01 and S03 combined-order queries.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// The TPOV status push has no id string, while the replies above all have one. The
        /// id-bearing replies and this id-less push need differently shaped handlers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S04_RTNTPOVOrderStatus(IntPtr para);
        //------------------------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S04_RTNTWAPOrderStatus(IntPtr para);
        /// <summary>
        /// S04 TWAP replies have the same five operations as TPOV: add, update, delete, run and
        /// stop. Here the status push sits at the top of the block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S04 TWAP and TPOV queries share one argument list. Which structure comborder points
        /// to is known only from which delegate was called.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        //--------------------------S05-------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNTPOVOrderStatus(IntPtr para);
        /// <summary>
        /// S05 repeats S04's TPOV set and adds TWAP, TWAPPLUS, VWAP, VWAPPLUS and TWAPOV sets. Each
        /// has five replies and a query, and the pushes are declared per algorithm.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Takes 16 bytes on 32-bit. The run reply confirms only by id and sequenceid; whatever it
        /// triggers arrives through the TPOV status push.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S05 TPOV query matches S04's argument for argument. Because they are distinct types,
        /// a handler serving both needs one instance of each.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// S05 declares three separate status pushes, for TWAPOV, TWAP and TWAPPLUS, each taking
        /// one pointer. Nothing in the signature says which structure the pointer refers to, so a
        /// shared handler cannot tell them apart from its argument alone.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNTWAPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNTWAPPLUSOrderStatus(IntPtr para);

        /// <summary>
        /// VWAP replies in S05 take 16 bytes each on 32-bit. The VWAP status push comes after the
        /// query at the end of this block rather than at its start.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Run for VWAP. Like every run reply here, it returns the id first, so a handler can flip
        /// a local order's state by id.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// On 64-bit, comborder, success, sequenceid and msg fill RCX, RDX, R8 and R9, and last is
        /// read from the stack above the caller's 32-byte shadow space.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNVWAPOrderStatus(IntPtr para);

        /// <summary>
        /// VWAPPLUS gets a full separate set of replies. A handler written for VWAP can serve it
        /// only through new delegate instances of these types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The VWAPPLUS query keeps the shared layout of a pointer, then success, sequenceid, msg
        /// and bool last, so its rows can only be read by a handler that picks the matching
        /// structure.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// VWAPPLUS status arrives here rather than through the three TWAP-family pushes declared
        /// earlier in S05.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNVWAPPLUSOrderStatus(IntPtr para);

        /// <summary>
        /// S05 TWAP replies. Their status push is declared earlier beside TWAPOV and TWAPPLUS, not
        /// in this block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The TWAP query in S05 has the same shape as the TWAP query in S04. Registering an S04
        /// instance here would not compile, because the types differ.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// TWAPPLUS replies in S05. The same five operations and query appear again for S07 further
        /// down as separate types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The TWAPPLUS query returns its row by pointer. Its status push,
        /// RtnSK_S05_RTNTWAPPLUSOrderStatus, also passes only a pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// TWAPOV appears only in S05 in this class. Its status push is
        /// RtnSK_S05_RTNTWAPOVOrderStatus above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddTWAPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTWAPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelTWAPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunTWAPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopTWAPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The TWAPOV query has the 20-byte pointer layout on 32-bit. Nothing here fixes the
        /// structure behind comborder; that choice rests with the handler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        //------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// The volume queries return their figures through a pointer, unlike the update reply below
        /// that passes S05OrderVolumeDetail by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// The VWAPPLUS volume query mirrors the TWAP and VWAP ones. Only the delegate type tells
        /// the handler which algorithm the volume belongs to.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPPLUSOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// The detail query hands volume over as a pointer. Only the update reply below receives
        /// S05OrderVolumeDetail by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// The last pointer-based volume query in S05. Its argument list, pointer then success,
        /// sequenceid, msg and bool last, matches the other five.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPPLUSOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Apart from its S07 twin, this is the only signature where a payload struct arrives by
        /// value in the middle of the argument list: success, sequenceid, then
        /// S05OrderVolumeDetail, then the text. On 32-bit cdecl each argument sits in 4-byte stack
        /// slots. With a 12-byte struct, success is at offset 0, sequenceid at 4, volume at 8 to 19
        /// and errmsg at 20. Any change to the struct's size moves where errmsg is read from.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTWAPOrderVolumeDetail(bool success, int sequenceid, S05OrderVolumeDetail volume, String errmsg);

        //---------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S06_RTNOrderStatus(string id, IntPtr para);
        /// <summary>
        /// S06 opens with its two pushes: order status with an id string, 8 bytes on 32-bit, and
        /// this instrument status with only the pointer, 4 bytes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S06_RTNInstrumentStatus(IntPtr para);
        //---------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_AddInstrument(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S06 declares add, update and delete instrument replies, where S03 declares add and
        /// delete.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_UptInstrument(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_DelInstrument(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S06 instrument query uses the shared pointer-then-last layout. The handler picks the
        /// structure used to read solution.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// S06 combined orders have add, delete, run, stop, update and manual replies. All take 16
        /// bytes on 32-bit with the id first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_AddCombOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Like S01 and S03, the S06 combined-order query passes an id string before the pointer.
        /// S02 is the family that passes the pointer alone.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_QryCombOrder(string id, IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_DelCombOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_RunCombOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_StopCombOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Update sits after run and stop here. Declaration order has no effect on binding.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_UptCombOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_ManualCombOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S06 fee-parameter replies match S01's: no identifier, only success, sequenceid and msg,
        /// 12 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_AddFeeParam(bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_UptFeeParam(bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_DelFeeParam(bool success, int sequenceid, string msg);
        /// <summary>
        /// Fee-parameter rows arrive through para with no accompanying name, as in the S01 fee
        /// query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_QryFeeParam(IntPtr para, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// S06's basket replies are a fourth copy of the same shape, after G_, S01 and S04.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_AddSpotBasket(string name, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_UptSpotBasket(string name, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_DelSpotBasket(string name, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S06 basket query takes six arguments, the name plus a row pointer, and 24 bytes on
        /// 32-bit, matching the other three basket queries.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last);

        //---------------------------S13---------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S13_RTNICEOrderStatus(IntPtr para);
        /// <summary>
        /// S13 gives each algorithm add, delete, update, query, run, stop and end callbacks. ICE,
        /// TPOV, TWAP and VWAP each get the full set plus a status push.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_AddICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_DelICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The ICE query's row comes through comborder. The ICE status push above also passes only
        /// a pointer, so both depend on structure layouts chosen outside this class.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_RunICEOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Stop for ICE. The End reply below has the same arguments, and only the delegate type
        /// separates the two.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// End and Stop have identical signatures but are distinct delegate types, as are the same
        /// operations across the S13, S14, S17, S18, S22 and later families. A method group
        /// converts to any of them, but an instance of one type never converts to another. Wiring a
        /// Stop delegate where End is expected needs a new delegate over the same method.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// TPOV in S13 has its own status push, distinct from the ICE one. Each takes one pointer,
        /// and nothing in the arguments says which algorithm reported.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_AddTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_DelTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_UptTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Run for TPOV in S13. The id returned here lets a handler find the order it started
        /// without a sequenceid table.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_RunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_StopTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// End follows Stop in every S13 block. The two replies cannot be told apart by their
        /// arguments, so each needs its own instance if the handler must know which one it
        /// received.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// The TWAP block of S13 has the same seven replies and one push as the ICE and TPOV
        /// blocks.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S13 TWAP query has the shared 20-byte layout on 32-bit. On 64-bit, last is the only
        /// argument on the stack.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// VWAP status push for S13. It takes a single pointer, with no id string or success flag.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S13's four queries share one 20-byte layout. The delegate type called is the only sign
        /// of which algorithm a row belongs to.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Last declaration of S13. S14 next repeats the family block for block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

        //---------------------------S14---------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S14_RTNICEOrderStatus(IntPtr para);
        /// <summary>
        /// S14 repeats S13 operation for operation: the same four algorithms, the same seven
        /// replies and a push for each, all as separate types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// ICE query for S14. It has the same arguments as S13's, so one reading routine can serve
        /// both only if the native rows also share a layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S14 TPOV status push, one pointer. Like every push in these families, it has no
        /// sequenceid to pair it with a request.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S14 TPOV End reply. Like the others, it takes 16 bytes on 32-bit, with the id first and
        /// msg last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S14 TWAP status push. A handler shared with S13's TWAP push needs two instances of two
        /// different types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// TWAP query for S14. On 64-bit, msg occupies R9, and last is read from the first stack
        /// argument slot.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S14 VWAP block, the fourth and final algorithm block of this family.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Last declaration of S14. S15 next moves from order algorithms to grid trades.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

        //------------------------------------S15网格---------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S15_RTNGridTradeStatus(IntPtr para);
        /// <summary>
        /// AddAndRun and Add have the same argument list but are separate types. A handler
        /// registered for only one of them never receives the other's responses.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Add is the plain counterpart of AddAndRun above. Both return the grid id as the first
        /// argument.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_AddGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_UptGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_DelGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Grid rows arrive through comborder, the same label as the algorithm queries. The status
        /// push RtnSK_S15_RTNGridTradeStatus names its pointer para.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_RunGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Stop and End for grids have identical arguments. A handler that treats them differently
        /// needs them wired to different methods or instances.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_StopGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_EndGridTrade(string id, bool success, int sequenceid, string msg);
        //------------------------------------S16网格---------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S16_RTNGridTradeStatus(IntPtr para);
        /// <summary>
        /// S16 repeats S15's callbacks as separate types: AddAndRun, Add, Upt, Del, Qry, Run, Stop
        /// and End, plus a status push.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_AddGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_UptGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_DelGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S16 grid query matches S15's. The row behind comborder is read with whatever
        /// structure the handler chooses.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_RunGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_StopGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// End for S16 grids. It takes 16 bytes on 32-bit and carries the grid id first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_EndGridTrade(string id, bool success, int sequenceid, string msg);

        //---------------------------S17---------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S17_RTNICEOrderStatus(IntPtr para);
        /// <summary>
        /// S17 repeats the S13 layout once more: ICE, TPOV, TWAP and VWAP, with seven replies and a
        /// push each.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_AddICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_DelICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_UptICEOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S17 ICE query, with the shared five-argument pointer layout and a bool last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_RunICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_StopICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_EndICEOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S17 TPOV status push. It takes one pointer, 4 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S17_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_AddTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_DelTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_UptTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_RunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_StopTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S17 TPOV End. Its arguments are identical to Stop's, so the delegate type alone records
        /// which one the native side invoked.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S17 TWAP block, identical in shape to the TWAP blocks of S13 and S14.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S17 TWAP End, the last reply of this block before VWAP.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S17 VWAP status push. A handler for it cannot be reused as an S13 or S14 VWAP instance
        /// without creating a new delegate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S17_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Last S17 declaration. S18 follows with the same four algorithms.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

        //-------------------------------------------------S18冰山算法---------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S18_RTNICEOrderStatus(IntPtr para);
        /// <summary>
        /// S18 ICE block, with the same seven replies and push as S13, S14 and S17.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_AddICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_DelICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_UptICEOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S18 ICE query. It takes 20 bytes on 32-bit, with the row pointer first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_RunICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_StopICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_EndICEOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S18 TPOV status push, one pointer with no id or success flag.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S18_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_AddTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_DelTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_UptTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_RunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_StopTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S18 TPOV End reply, keyed by id and sequenceid like the rest.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S18 TWAP status push. It opens the TWAP block, as in the earlier families.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S18_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S18 TWAP End. Stop just above has the same arguments and is a different type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S18 VWAP status push, the last algorithm block of this family.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S18_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Final S18 reply. S19 next returns to grid trades.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

        //------------------------------------S19网格---------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S19_RTNGridTradeStatus(IntPtr para);
        /// <summary>
        /// S19 is the third grid family after S15 and S16, with the same eight response signatures
        /// and a status push.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_AddGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_UptGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_DelGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S19 grid query passes the row through comborder with a bool last, 20 bytes on
        /// 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_RunGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_StopGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// End for S19 grids. It takes 16 bytes, with the id first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_EndGridTrade(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// Unlike the add, update, delete, run, stop and end responses below, InitUser carries no
        /// id string. Its responses can only be matched through sequenceid.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_InitUser(bool success, int sequenceid, string msg);
        /// <summary>
        /// MOMALGO S01 grid status push, one pointer. Its query below also uses a pointer, unlike
        /// the MOMALGO S02 queries.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_MOMALGO_S01_RTNGridTradeStatus(IntPtr para);
        /// <summary>
        /// The MOMALGO S01 grid replies carry the id first and match the S15 grid replies in shape,
        /// while remaining separate types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S01_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S01_AddGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S01_UptGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The MOMALGO S01 grid delete reply. As with every reply here, a null id leaves sequenceid
        /// as the only key.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S01_DelGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S01 grid query hands its row over as an IntPtr, while the S02 Twap, TwapPlus and
        /// Tpov queries below take structs by value. Code that reads grid rows cannot be reused for
        /// those as it stands.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S01_QryGridTrade(IntPtr para, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Run for MOMALGO S01 grids. It returns the grid id so the handler can update the matching
        /// local entry.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S01_RunGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S01_StopGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The MOMALGO S01 grid End reply closes the grid block before the S02 Twap callbacks.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S01_EndGridTrade(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// The Twap status push passes a pointer even though the Twap query below receives
        /// stMomTwap by value. The push and the query reach the handler through different
        /// marshalling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_MOMALGO_S02_RTNTwapStatus(IntPtr para);
        /// <summary>
        /// AddAndRunTwap for MOMALGO S02. It returns the id first, 16 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_AddAndRunTwap(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_AddTwap(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_UptTwap(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The Twap delete reply. Like the other S02 replies it passes no struct, only the id and
        /// outcome.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_DelTwap(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The query result arrives as a stMomTwap struct by value, not as an IntPtr like the other
        /// query callbacks. The marshaller copies it out of the native arguments using the managed
        /// layout, so field order, sizes and packing must match the native struct exactly. A
        /// mismatch also shifts success, sequenceid, msg and last, not just the struct's own
        /// fields. On 64-bit Windows a struct whose size is not 1, 2, 4 or 8 bytes is passed as a
        /// hidden pointer to a copy. Declaring it by value here therefore matches only a native
        /// callback that also takes it by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_QryTwap(stMomTwap comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Run for Twap. After the by-value query above, the replies return to the plain id-first
        /// shape.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_RunTwap(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_StopTwap(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Twap End reply, the last of the Twap block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_EndTwap(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// The TwapPlus status push uses a pointer, while its query passes stMomTwapPlus by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_MOMALGO_S02_RTNTwapPlusStatus(IntPtr para);
        /// <summary>
        /// AddAndRunTwapPlus. It has the same shape as the Twap reply but is a separate type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_AddAndRunTwapPlus(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_AddTwapPlus(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_UptTwapPlus(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// TwapPlus delete reply, keyed by id and sequenceid.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_DelTwapPlus(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// stMomTwapPlus is also passed by value, and it is a different struct type from stMomTwap.
        /// A field added to one does not reach the other, so each struct has to be checked against
        /// its native layout separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_QryTwapPlus(stMomTwapPlus comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Run for TwapPlus. Run, Stop and End here all take 16 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_RunTwapPlus(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_StopTwapPlus(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// TwapPlus End reply, closing that block before Tpov.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_EndTwapPlus(string id, bool success, int sequenceid, string msg);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_MOMALGO_S02_RTNTpovStatus(IntPtr para);
        /// <summary>
        /// AddAndRunTpov opens the Tpov replies. Each returns the id first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_AddAndRunTpov(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_AddTpov(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_UptTpov(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Tpov delete reply. Its arguments match every other MOMALGO delete.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_DelTpov(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The Tpov query takes stMomTpov by value, while the Tpov status push above it takes a raw
        /// IntPtr. Data for the same algorithm therefore comes through two different marshalling
        /// routes and needs two different pieces of reading code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_QryTpov(stMomTpov comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Run for Tpov, 16 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_RunTpov(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_StopTpov(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Tpov End, the last MOMALGO declaration before S20.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOMALGO_S02_EndTpov(string id, bool success, int sequenceid, string msg);
        //------------------------------------S20网格---------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S20_RTNGridTradeStatus(IntPtr para);
        /// <summary>
        /// S20 is a fourth grid family, matching S15, S16 and S19 signature for signature.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_AddGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_UptGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_DelGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S20 grid query has the shared pointer-first layout. The rows behind comborder are
        /// read by the handler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_RunGridTrade(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_StopGridTrade(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S20 grid End. S21 next declares AutoDebt callbacks.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_EndGridTrade(string id, bool success, int sequenceid, string msg);
        //--------------------------------------S21---------------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S21_RTNAutoDebtStatus(IntPtr para);
        /// <summary>
        /// The AutoDebt families S21, S28 and S29 each declare eight callbacks with matching
        /// argument lists: a status push, AddAndRun, Add, Upt, Del, Qry, Run and End. That makes 24
        /// separate delegate types, each of which needs a live instance while registered.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// AutoDebt replies put the id first, like grid trades. S21 pairs Run with End and declares
        /// no Stop.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_AddAutoDebt(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_UptAutoDebt(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_DelAutoDebt(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// AutoDebt rows arrive through comborder with a bool last, 20 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_RunAutoDebt(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// End for S21 AutoDebt, the only way this family declares for a debt entry to report
        /// termination by id.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_EndAutoDebt(string id, bool success, int sequenceid, string msg);

        //--------------------S22 S22  算法下单-------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S22_RTNTWAPOrderStatus(IntPtr para);
        /// <summary>
        /// S22 gives each algorithm an AddAndRun reply as well, making eight callbacks per
        /// algorithm besides the push: AddAndRun, Add, Upt, Del, Qry, Run, Stop and End.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S22 TWAP query, pointer first, then success, sequenceid, msg and bool last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S22 TWAP End, the last reply of the TWAP block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S22_RTNVWAPOrderStatus(IntPtr para);
        /// <summary>
        /// S22 VWAP block, with the same nine callbacks as its TWAP block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S22 VWAP query has the same argument list as the TWAP query. Only the type tells the
        /// algorithm apart.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S22 VWAP End.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_EndVWAPOrder(string id, bool success, int sequenceid, string msg);
        //-------------------------------------------------

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S22_RTNTPOVOrderStatus(IntPtr para);
        /// <summary>
        /// S22 TPOV block. AddAndRun again comes first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_UptTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_DelTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S22 TPOV query, 20 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_RunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_StopTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S22 TPOV End, before the ICE block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S22_RTNICEOrderStatus(IntPtr para);
        /// <summary>
        /// S22 ICE block, the fourth algorithm of this family.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_UptICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_DelICEOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S22 ICE query. A handler shared with the S13 ICE query still needs one instance per
        /// type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_RunICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_StopICEOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Last S22 declaration. S23 repeats the same four blocks.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_EndICEOrder(string id, bool success, int sequenceid, string msg);
        //---------------------------------------------------------S23-----------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S23_RTNTWAPOrderStatus(IntPtr para);
        /// <summary>
        /// S23 TWAP block, matching S22's nine callbacks.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S23 TWAP query, with last read from the stack on 64-bit and as the fifth 4-byte slot on
        /// 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S23_RTNVWAPOrderStatus(IntPtr para);
        /// <summary>
        /// S23 VWAP block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S23 VWAP query with the same layout as the TWAP one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_EndVWAPOrder(string id, bool success, int sequenceid, string msg);
        //-------------------------------------------------

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S23_RTNTPOVOrderStatus(IntPtr para);
        /// <summary>
        /// S23 TPOV block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_UptTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_DelTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S23 TPOV query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_RunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_StopTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_EndTPOVOrder(string id, bool success, int sequenceid, string msg);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S23_RTNICEOrderStatus(IntPtr para);
        /// <summary>
        /// S23 ICE block, the final one of this family.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_UptICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_DelICEOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S23 ICE query. It is a separate type from the S22 ICE query despite identical arguments.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_RunICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_StopICEOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_EndICEOrder(string id, bool success, int sequenceid, string msg);
        //----------------------------------------------------------24-----------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S24_RTNTWAPOrderStatus(IntPtr para);
        /// <summary>
        /// S24 declares only a TWAP block, with the same nine callbacks as S22's TWAP.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S24 TWAP query, the only query this family declares.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_EndTWAPOrder(string id, bool success, int sequenceid, string msg);
        //---------------------------------25用---------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S25_RTNTWAPOrderStatus(IntPtr para);
        /// <summary>
        /// S25 likewise declares a single TWAP block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S25 TWAP query, with the shared 20-byte layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_EndTWAPOrder(string id, bool success, int sequenceid, string msg);
        //-------------------------------------30-----
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S30_RTNTWAPOrderStatus(IntPtr para);
        /// <summary>
        /// S30 declares TWAP and VWAP blocks in the S22 style, with AddAndRun first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S30 TWAP query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S30 VWAP status push, one pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S30_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S30 VWAP query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_EndVWAPOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// The S31 callbacks sit under the S30 heading but are their own types. An S30 delegate
        /// instance cannot be passed where an S31 delegate is expected, even though the argument
        /// lists match.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S31_RTNTWAPOrderStatus(IntPtr para);
        /// <summary>
        /// S31 TWAP replies, in the same order as S30's.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S31 TWAP query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_EndTWAPOrder(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S31 VWAP status push.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S31_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S31 VWAP query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_EndVWAPOrder(string id, bool success, int sequenceid, string msg);
        //------------------------  S26 S27  PosMan--------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S26_RTNPosManStatus(IntPtr para);
        /// <summary>
        /// PosMan replies in S26 are AddAndRun, Add, Upt, Del, Qry, Run and Stop, with no End.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_AddAndRunPosMan(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_AddPosMan(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_UptPosMan(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// Delete for S26 PosMan, keyed by id and sequenceid.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_DelPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// PosMan rows arrive through comborder with a bool last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_RunPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// Stop is the final PosMan reply. Without an End type, stopping is the last state a reply
        /// here can report by id.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_StopPosMan(string id, bool success, int sequenceid, string msg);
        //--------------------------------------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S27_RTNPosManStatus(IntPtr para);
        /// <summary>
        /// S27 repeats S26's PosMan callbacks as separate types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_AddAndRunPosMan(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_AddPosMan(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_UptPosMan(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_DelPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S27 PosMan query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_RunPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S27 PosMan Stop, the last of this family.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_StopPosMan(string id, bool success, int sequenceid, string msg);

        //------------------------  S32 S33  CondOrder---------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S32_RTNCondOrderStatus(IntPtr para);
        /// <summary>
        /// Conditional orders have add, update, delete and cancel replies plus a query and limit
        /// queries. None has Run, Stop or End.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_AddCondOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_UptCondOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_DelCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S32 conditional-order query passes rows through comborder, 20 bytes on 32-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// Limit queries return their data through limitparam, a raw pointer, followed by success,
        /// sequenceid, msg and last. The S32, S33, S09 and S10 limit queries are eight separate
        /// types that share this one argument list.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_QryStockCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// The rapid limit query is a separate type from the plain one with an identical argument
        /// list, and each needs its own instance.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_QryStockRapidCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// CancelCondOrder and DelCondOrder share an argument list but are separate types, and each
        /// needs its own registered instance. If both are routed into one method, nothing in the
        /// arguments distinguishes a cancel response from a delete response.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_CancelCondOrder(string id, bool success, int sequenceid, string msg);

        //--------------------------------------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S33_RTNCondOrderStatus(IntPtr para);
        /// <summary>
        /// S33 mirrors S32, with margin-side limit queries in place of stock-side ones. Both
        /// families send status through a one-pointer push and confirm cancel and delete
        /// separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_AddCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S33 update reply. It takes 16 bytes on 32-bit, with the id first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_UptCondOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_DelCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S33 conditional-order query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S33 cancel reply, separate from delete just above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_CancelCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// The S33 margin limit query, pointer first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_QryMarginCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// The S33 rapid margin limit query. Its arguments match the plain one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_QryMarginRapidCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);

        //--------------------------------------------------------

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_AddCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S09 lists its conditional-order callbacks in a different order, with the status push
        /// last, but the set matches S32 one for one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_CancelCondOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_DelCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S09 conditional-order query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S09 stock limit query, the same shape as S32's.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_QryStockCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S09 rapid stock limit query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_QryStockRapidCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_UptCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S09 status push, one pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S09_RTNCondOrderStatus(IntPtr para);

        //--------------------S10
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_AddCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S10 mirrors S09 on the margin side, as S33 mirrors S32.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_CancelCondOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_DelCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S10 conditional-order query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S10 margin limit query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_QryMarginCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_QryMarginRapidCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_UptCondOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S10 status push.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S10_RTNCondOrderStatus(IntPtr para);
        //---------------------------

        //----S28--S29 AutoDebt
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S28_RTNAutoDebtStatus(IntPtr para);
        /// <summary>
        /// S28 repeats S21's AutoDebt set: AddAndRun, Add, Upt, Del, Qry, Run and End.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_AddAutoDebt(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_UptAutoDebt(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_DelAutoDebt(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S28 AutoDebt query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_RunAutoDebt(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S28 End reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_EndAutoDebt(string id, bool success, int sequenceid, string msg);
        //------------------------           29         -                 --------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S29_RTNAutoDebtStatus(IntPtr para);
        /// <summary>
        /// S29, the third AutoDebt family, with the same seven replies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_AddAutoDebt(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_UptAutoDebt(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_DelAutoDebt(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S29 AutoDebt query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_RunAutoDebt(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S29 End, the last AutoDebt declaration.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_EndAutoDebt(string id, bool success, int sequenceid, string msg);
        //-------------------------------其它函数定义
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S07_RTNTPOVOrderStatus(IntPtr para);
        /// <summary>
        /// TPOVVA appears only in S07 among the families here. Its status push is a one-pointer
        /// callback like the others.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S07_RTNTPOVVAOrderStatus(IntPtr para);
        /// <summary>
        /// S07 TWAP status push. S07 declares all its pushes together ahead of the replies.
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
        /// S07 VWAPPLUS status push, the last of the six S07 pushes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S07_RTNVWAPPLUSOrderStatus(IntPtr para);

        /// <summary>
        /// The S07 algorithm responses follow the S05 list: add, update, delete, run and stop
        /// responses plus a pointer query, each its own type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S07 TWAP update reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunTWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopTWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S07 TWAP query, with the shared pointer layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// S07 TWAPPLUS replies, separate from S05's.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S07 TWAPPLUS query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// S07 TPOV replies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunTPOVOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopTPOVOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S07 TPOV query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// The S07 TPOVVA replies, with the same five operations and query as the other S07
        /// algorithms.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddTPOVVAOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTPOVVAOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelTPOVVAOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunTPOVVAOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopTPOVVAOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S07 TPOVVA query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTPOVVAOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// S07 VWAP replies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunVWAPOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopVWAPOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S07 VWAP query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        /// <summary>
        /// S07 VWAPPLUS replies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S07 VWAPPLUS query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryVWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last);

        //------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S07 volume queries cover TWAP and VWAP only, where S05 also has VWAPPLUS variants.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryVWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S07 TWAP volume-detail query, by pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S07 VWAP volume-detail query, by pointer. Only the update reply below passes the
        /// structure by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryVWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// This shares the S05OrderVolumeDetail type with the S05 declaration, so a layout change
        /// to that struct affects both callbacks at once. Its order is success, sequenceid, struct,
        /// text. The sibling volume queries instead start with a pointer and end with last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTWAPOrderVolumeDetail(bool success, int sequenceid, S05OrderVolumeDetail volume, String errmsg);

        //-------------------------------------MOM--------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_TradeLoginEx(bool success, int sequenceid, string body);
        /// <summary>
        /// Query callbacks in this block take body as text first and end with last as an int,
        /// matching RspSK_MOM_QueryCusNodeinfo and the Deep queries. Each result is therefore
        /// decoded as a string rather than left as a pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryAccInfoEx(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// The tradable-quantity reply puts body last, after success and sequenceid, the opposite
        /// of the query shape beside it. On 32-bit, body is the third 4-byte slot.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_TradableQtyEx(bool success, int sequenceid, string body);
        /// <summary>
        /// The _ASync responses share the three-argument success, sequenceid, body shape of
        /// TradeLoginEx and TradableQtyEx. The suffix changes nothing in how arguments are
        /// marshalled.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_OrderEntrustEx_ASync(bool success, int sequenceid, string body);
        /// <summary>
        /// Withdraw reply for MOM orders, with the three-argument body-last shape.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_OrderWithdrawEx_ASync(bool success, int sequenceid, string body);
        /// <summary>
        /// The orders, matches, positions and fund-info queries share the body-first layout. last
        /// is an int and reaches the handler as the raw number.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryOrdersEx(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// Matches query, body first and int last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryMatchsEx(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// Positions query, in the same body-first layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryPositionsEx(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// Fund-info query, in the same layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryFundInfoEx(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// New-stock info query, body first, int last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryNewStockInfo(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// QueryPSQYEx uses the body-first query layout too.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryPSQYEx(string body, bool success, int sequenceid, string msg, int last);

        /// <summary>
        /// ETF share query, body first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryETFShareEx(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// ETF entrust reply, body last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_ETFEntrustEx_ASync(bool success, int sequenceid, string body);
        /// <summary>
        /// ETF withdraw reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_ETFWithdrawEx_ASync(bool success, int sequenceid, string body);
        /// <summary>
        /// All-ETF query, body first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryALLETFXXEx(string body, bool success, int sequenceid, string msg, int last);
        /// <summary>
        /// FXYW reply, body last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_FXYWEx_ASync(bool success, int sequenceid, string body);
        /// <summary>
        /// FXYW withdraw reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_FXYWWithdrawEx_ASync(bool success, int sequenceid, string body);
        /// <summary>
        /// FXYW tradable-quantity reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_FXYWTradableQtyEx(bool success, int sequenceid, string body);
        /// <summary>
        /// Lof reply, body last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_LofEx_ASync(bool success, int sequenceid, string body);
        /// <summary>
        /// Lof withdraw reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_LofWithdrawEx_ASync(bool success, int sequenceid, string body);
        /// <summary>
        /// Lof tradable-quantity reply, the last of the MOM block before S11.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_LofTradableQtyEx(bool success, int sequenceid, string body);

        //-------S12 S11 Trigger
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_AddPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S11 declares Add before AddAndRun and puts its status push last, the reverse of S26 and
        /// S27. The order is irrelevant to binding, but the S11 and S12 PosMan types remain
        /// distinct from the S26 and S27 ones despite identical argument lists.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_AddAndRunPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S11 PosMan update reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_UptPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S11 PosMan delete reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_DelPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S11 PosMan query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S11 Run reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_RunPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S11 Stop reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_StopPosMan(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S11 status push, placed after the replies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S11_RTNPosManStatus(IntPtr para);

        /// <summary>
        /// S12 repeats S11 with Add first.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_AddPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S12 AddAndRun reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_AddAndRunPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S12 update reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_UptPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S12 delete reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_DelPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S12 PosMan query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last);
        /// <summary>
        /// S12 Run reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_RunPosMan(string id, bool success, int sequenceid, string msg);
        /// <summary>
        /// S12 Stop reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_StopPosMan(string id, bool success, int sequenceid, string msg);

        /// <summary>
        /// S12 status push.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S12_RTNPosManStatus(IntPtr para);


        // Deep_M/Deep_S 母单与交易日、证券代码查询的回调类型 (回调结构体中的槽位)
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_M_InsertOrder(bool success, int sequenceid, string body);

        /// <summary>
        /// Deep_M operate shares the insert layout of success, sequenceid and body. The M and S
        /// variants of each Deep call are separate types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_M_OperateOrder(bool success, int sequenceid, string body);

        /// <summary>
        /// Deep_M order query, body first and int last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_M_QryOrder(string body, bool success, int sequenceid, string msg, int last);

        /// <summary>
        /// Deep_M child-order query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_M_QryChildOrder(string body, bool success, int sequenceid, string msg, int last);

        /// <summary>
        /// Deep_M permission query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_M_QryPermission(string body, bool success, int sequenceid, string msg, int last);

        /// <summary>
        /// Deep_M TZero performance query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_M_QryPerformanceTZero(string body, bool success, int sequenceid, string msg, int last);

        /// <summary>
        /// Deep_M Twap performance query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_M_QryPerformanceTwap(string body, bool success, int sequenceid, string msg, int last);

        /// <summary>
        /// Deep_M final-verified parent-order query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_M_QryParentOrderFinalVerified(string body, bool success, int sequenceid, string msg, int last);

        /// <summary>
        /// Deep_M parent-order modify reply, body last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_M_ParentOrderModify(bool success, int sequenceid, string body);

        /// <summary>
        /// Deep_S insert reply, body last.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_S_InsertOrder(bool success, int sequenceid, string body);

        /// <summary>
        /// Deep_S operate reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_S_OperateOrder(bool success, int sequenceid, string body);

        /// <summary>
        /// Deep_S order query.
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
        /// Deep_S parent-order modify reply.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_Deep_S_ParentOrderModify(bool success, int sequenceid, string body);

        /// <summary>
        /// The trade-date query uses the MOM body-first, int-last layout, so its result arrives as
        /// decoded text in body.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_GetTradeDate(string body, bool success, int sequenceid, string msg, int last);

        /// <summary>
        /// The last declaration in the class. It repeats the body-first, int-last query layout used
        /// throughout the MOM block.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_MOM_QueryZQDMInfoEx(string body, bool success, int sequenceid, string msg, int last);
    }
}
