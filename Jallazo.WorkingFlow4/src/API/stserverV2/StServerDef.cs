/*
 * Declares the managed delegate types that native code calls back through. Each one fixes a Cdecl
 * function-pointer signature and states how every argument is marshalled: bool travels as a single
 * byte and strings as ANSI char pointers. Most reply signatures carry a success flag, a 32-bit int
 * named sequenceid and a string. Query-style ones add an IntPtr to a native record and a trailing
 * flag named last, and the remaining callbacks pass only pointers or nothing. The class holds no
 * state or methods, but any delegate instance turned into a function pointer must stay referenced
 * for as long as native code may call it.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// Holds nothing but nested delegate types, so outside code names them as StServerDef.RspSK_...
    /// and creates instances from ordinary methods by method-group conversion. The class is
    /// internal, so these types are visible only inside this assembly. A public API that wants to
    /// accept a handler has to use its own delegate type or wrap one of these.
    /// </summary>
    internal class StServerDef
    {
        /// <summary>
        /// Takes the success flag first and then a bare IntPtr, with no sequence id and no message,
        /// so the pointer is the whole payload. MarshalAs(I1) makes the marshaller read the flag as
        /// a one-byte C++ bool. The default mapping is a four-byte Win32 BOOL, and under it a
        /// register holding 0x00000100, whose low byte the native side set to 0, would read as
        /// true. The pointer is untyped, so the handler picks the struct to read it as, and that
        /// struct must match the native layout byte for byte.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_2000045([MarshalAs(UnmanagedType.I1)] bool success, IntPtr pRsp);
        /// <summary>
        /// Has the same parameter list as RspSK_ACCT_2000045, yet C# treats the two as distinct
        /// delegate types. An instance of one cannot be assigned to a variable of the other,
        /// although the same handler method converts to either by method-group conversion. A
        /// registration method typed with one of them therefore rejects an instance of the other at
        /// compile time.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_2000046([MarshalAs(UnmanagedType.I1)] bool success, IntPtr pRsp);
        /// <summary>
        /// Shows the triple most replies use: a one-byte flag, a 32-bit int and an LPStr string.
        /// Before the handler runs, the marshaller copies the null-terminated char buffer into a
        /// new managed string, and a null char pointer arrives as a null string, so check msg
        /// before using it. On Windows the bytes are decoded with the system ANSI code page, so
        /// text the native side wrote in another encoding arrives garbled.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_AddCommand([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// The int is signed 32 bits on both sides. If the native side counts sequence ids as
        /// unsigned, 3,000,000,000 arrives here as 3,000,000,000 − 4,294,967,296 = −1,294,967,296.
        /// Code matching replies to requests should compare the exact int it sent rather than
        /// assume positive values. Retyping it as long would, on x86, make the marshaller read 8
        /// bytes where 4 were pushed and shift msg.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_DelCommand([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Query form: an IntPtr to one native record comes first, then flag, int and message, and
        /// a second one-byte flag named last closes the list. No row count is passed, so a handler
        /// that collects several records under one sequence id has only that flag or its own
        /// bookkeeping to decide when a set is complete. Both bools need the I1 mapping; without it
        /// on last, the end of a list could be misread while success still looks right.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_QryCommand(IntPtr para, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// Shares its exact parameter list with RspSK_ACCT_AddCommand and RspSK_ACCT_DelCommand, so
        /// one method can back all three by converting it to each type in turn. Such a shared
        /// handler cannot tell from its arguments which operation replied, because nothing in the
        /// signature names it. A separate method per type, or a lambda that closes over an
        /// operation tag, keeps that information.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ACCT_UptCommand([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Puts a string named id ahead of the success flag, so the first argument is a char
        /// pointer rather than a bool. Marshalling follows position, not name. If the native
        /// typedef listed the flag first, the marshaller would treat the flag's slot as a char
        /// pointer and dereference a tiny integer as an address. Renaming a parameter here changes
        /// nothing; reordering or retyping one must be matched natively.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_AddUserDefineMsg([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_DelUserDefineMsg([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Its five parameters exceed the four argument registers of the Windows x64 convention,
        /// where the Cdecl setting is ignored. pInvestorPosition, success, sequenceid and msg
        /// travel in RCX, RDX, R8 and R9, and last is taken from the stack. On x86 all five are
        /// pushed, 4 bytes each for 20 bytes, and under Cdecl the native caller removes them.
        /// Declaring StdCall instead would remove those 20 bytes twice.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_QryClientPosition(IntPtr pInvestorPosition, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// pTradingAccount is read with Marshal.PtrToStructure or similar into a struct whose field
        /// order, sizes and packing match the native record; a single mismatched field shifts every
        /// field after it. Test for IntPtr.Zero before reading, since this signature does not tie
        /// the presence of a record to the success flag.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_QryTradingAccount(IntPtr pTradingAccount, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// Uses the plain triple, so the only payload besides the flag is the message text. Any
        /// further detail a caller needs after login has to come from msg or from a later query.
        /// The delegate runs on whichever thread native code calls it from, so a handler that
        /// updates shared login state should synchronise with the threads that read it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_REQUSERLOGIN([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Departs from the common order: an int named system comes first and there is no sequence
        /// id, so these replies cannot be matched to requests by a number from this signature
        /// alone. On x86 the three arguments take 12 bytes that the caller pops. On Windows x64
        /// they arrive in RCX, RDX and R8.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_ReqOrderAction(int system, [MarshalAs(UnmanagedType.I1)] bool success, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Identical in shape to RspSK_FUTURE_ReqOrderAction and to the two STOCK order replies
        /// further down. One handler method can be converted to each of the four types, but every
        /// conversion yields a separate delegate object, and each must be kept referenced on its
        /// own for its function pointer to stay valid.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_FUTURE_ReqOrderInsert(int system, [MarshalAs(UnmanagedType.I1)] bool success, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Carries no pointer payload, so the handler has nothing to read beyond msg, which is
        /// already a managed copy. Base any teardown on success, not on msg: a null char pointer
        /// and an empty buffer marshal to null and to an empty string respectively, so msg alone
        /// does not say which outcome occurred.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_ForceLogout([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Echoes a string named name before the flag. Like every LPStr here, it is marshalled into
        /// a fresh managed string, so comparing it with a stored name needs string equality (== or
        /// string.Equals), not reference equality. Two replies for the same name produce two
        /// different string objects.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_AddSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_DelSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_DelSpotBasketGroup([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Combines both payload styles: a copied name string and an IntPtr named spot, then flag,
        /// int, message and the last flag, six arguments in all. On Windows x64, name, spot,
        /// success and sequenceid take the four registers, and msg and last sit on the stack. On
        /// x86 the six 4-byte slots total 24 bytes. Only spot needs manual reading; name is already
        /// managed when the handler starts.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_QrySpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, IntPtr spot, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_G_UptSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Keeps the triple's types, but the third argument is named requestid instead of msg. A
        /// handler shared with message-style replies would treat it as display text. It arrives as
        /// a managed copy, so it can be stored and reused after the handler returns. A null char
        /// pointer from native code arrives as null rather than as an empty string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_GetRequestID([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string requestid);
        /// <summary>
        /// Orders its arguments pointer, flag, message, with no sequence id, the same list as
        /// RspSK_LogSysLogin. On Windows x64 all three fit in RCX, RDX and R8, and on x86 the
        /// caller pushes and pops 12 bytes. rsp is untyped, so the struct used to read it decides
        /// how many bytes are taken from native memory. A managed struct larger than the native
        /// record reads past its end.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_INIT(IntPtr rsp, [MarshalAs(UnmanagedType.I1)] bool success, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Reuses the int-first, no-sequence-id shape of the order replies, so a method written for
        /// RspSK_FUTURE_ReqOrderInsert also converts to this type. The int is signed 32 bits, so
        /// any native value above 2,147,483,647 arrives negative.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LOADDATA(int system, [MarshalAs(UnmanagedType.I1)] bool success, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LogSysLogin(IntPtr rsp, [MarshalAs(UnmanagedType.I1)] bool success, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// The Login and Logout replies through RspSK_LogoutAll all use the plain triple, one
        /// delegate type each. Marshal.GetFunctionPointerForDelegate does not keep the delegate
        /// alive. The instance must stay referenced, for example in a field; otherwise a later
        /// native call jumps into a thunk whose delegate the garbage collector has already
        /// collected.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LoginAll([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LoginFuture([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LoginMargin([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LoginStock([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// A handler that drops its delegate references on logout must be sure native code will
        /// make no further calls through those pointers. That includes this callback, whose own
        /// delegate has to be alive while it runs and for any call that might still follow.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_LogoutAll([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Same query shape as RspSK_ACCT_QryCommand, with para pointing at a native record of
        /// unstated type. The same method can back both types, but it then cannot know which struct
        /// para refers to unless it is bound separately per type, for instance through a lambda
        /// that supplies the reader.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_QryUserDefineMsg(IntPtr para, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// The S01 replies begin here. Most put an identifying string first, named comborderid,
        /// name or id, followed by the common flag, int and message. The marshaller ignores the
        /// names, so the whole contract is position and type: string, one-byte bool, 32-bit int,
        /// string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_AddCombOrder([MarshalAs(UnmanagedType.LPStr)] string comborderid, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Has no leading string, unlike its neighbours, so it matches the plain triple. A method
        /// written for RspSK_S01_AddCombOrder will not convert to this type because the parameter
        /// counts differ, and the compiler reports the mismatch rather than letting a shifted call
        /// through.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_AddFeeParam([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_AddInstrument([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_AddSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_DelCombOrder([MarshalAs(UnmanagedType.LPStr)] string comborderid, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_DelFeeParam([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_DelInstrument([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_DelSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_ManualCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Six parameters: the comborderid string, the comborder pointer, the flag, the int, the
        /// message and the last flag. That is 24 bytes of stack on x86, popped by the native
        /// caller. On Windows x64, RCX, RDX, R8 and R9 take the first four, and msg and last sit on
        /// the stack. Compare RspSK_S02_QryCombOrder, which lacks the leading string, so the two
        /// cannot share a handler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QryCombOrder([MarshalAs(UnmanagedType.LPStr)] string comborderid, IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QryFeeParam(IntPtr para, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// The pointer here is named solution, as in the S02, S03 and S06 QryInstrument replies,
        /// but all four are untyped IntPtrs. One reader struct fits all four only if their native
        /// record definitions agree; the delegates themselves cannot express or check that.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QryInstrument(IntPtr solution, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QryReqIDMap(IntPtr para, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// Has the same list as RspSK_G_QrySpotBasket and the S04 and S06 QrySpotBasket replies:
        /// name, spot pointer, flag, int, message, last flag. One method can back all four if it
        /// reads spot the same way each time. The four delegate instances still have to be created
        /// and kept alive separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_QrySpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, IntPtr spot, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_RunCombOrder([MarshalAs(UnmanagedType.LPStr)] string comborderid, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_StopCombOrder([MarshalAs(UnmanagedType.LPStr)] string comborderid, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_UptCombOrder([MarshalAs(UnmanagedType.LPStr)] string comborderid, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_UptFeeParam([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_UptInstrument([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S01_UptSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S02 signatures name their leading string id. Parameter names are not part of delegate
        /// compatibility, so a method taking (string name, bool, int, string) from the S01 group
        /// converts to this type unchanged.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_AddInstrument([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_DelInstrument([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_ManualCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Starts directly with the comborder pointer, whereas the S01 and S03 QryCombOrder replies
        /// put a string before it. If the native typedef still included that string, the marshaller
        /// would take the char pointer as comborder and the record pointer as a one-byte flag.
        /// Every later argument would then be read one slot out of place.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_QryCombOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_QryInstrument(IntPtr solution, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S02_UptInstrument([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_AddCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_AddInstrument([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_DelCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_DelInstrument([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_ManualCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Returns to a leading string, named id, before the comborder pointer, matching the S01
        /// and S06 layouts, 24 bytes on x86. id is already a managed string when the handler
        /// starts. comborder must be dereferenced with a struct that matches the native record's
        /// layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_QryCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_QryInstrument(IntPtr solution, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_RunCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S03_StopCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_AddSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S04 mixes basket replies keyed by name with TPOV and TWAP order replies keyed by id.
        /// Apart from the queries, they share one four-argument shape: copied string, one-byte
        /// flag, 32-bit int, copied string. That is 16 bytes popped by the caller on x86, and four
        /// registers on Windows x64.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_DelSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_QrySpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, IntPtr spot, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// Uses the five-argument query shape with no leading string: pointer, flag, int, message,
        /// last flag, 20 bytes on x86. The same list recurs for the order, PosMan, GridTrade,
        /// AutoDebt and CondOrder queries of later groups. One generic method can back many of them
        /// only if it picks the struct per delegate, because an IntPtr says nothing about the
        /// record behind it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_QryTPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_UptSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S04_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S05 covers six kinds, TPOV, TWAPOV, TWAP, TWAPPLUS, VWAP and VWAPPLUS. Each has Add,
        /// Del, Run, Stop and Upt replies in the id shape and a Qry reply in the pointer shape. A
        /// table of handlers keyed by kind still needs one delegate type per entry, since C# will
        /// not let one delegate type stand in for another.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_AddVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_DelVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// The pointer is named volume instead of comborder, but the list is the query shape, so
        /// the marshaller treats it exactly like the order queries. Only the struct the handler
        /// reads through it differs. Reading it with an order struct would still compile, because
        /// IntPtr carries no type, and would misinterpret the bytes without any error.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPOrderVolume(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// The volume detail comes through a pointer here, while RspSK_S05_UptTWAPOrderVolumeDetail
        /// passes Jallazo.Common.structs.S05OrderVolumeDetail by value. If both carry the same
        /// native struct, this pointer can be read with Marshal.PtrToStructure into that type and
        /// share code with the by-value reply. Whether they do is fixed by the native definitions,
        /// not by these signatures.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPOrderVolumeDetail(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryTWAPPLUSOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPOrderVolume(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPOrderVolumeDetail(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPPLUSOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPPLUSOrderVolume(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_QryVWAPPLUSOrderVolumeDetail(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_RunVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_StopVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTWAPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Plain four-argument id shape. The reply declared after it has a different parameter list
        /// although its name differs only by a suffix. A method written for this type therefore
        /// will not convert to that one, and the compiler says so.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// This is the only reply in the class that takes a struct by value instead of through a
        /// pointer. Its argument order also differs from the common pattern: success, sequenceid,
        /// the struct, then errmsg. The marshaller reads errmsg from just past the struct, so the
        /// managed layout of Jallazo.Common.structs.S05OrderVolumeDetail decides where errmsg is
        /// found: its field order, field sizes and packing. If a field is added, removed or resized
        /// on one side only, errmsg moves and every field after the change is garbled. The struct
        /// arrives as a copy, so a handler may keep it after returning, which the IntPtr replies do
        /// not allow.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTWAPOrderVolumeDetail([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, Jallazo.Common.structs.S05OrderVolumeDetail volume, [MarshalAs(UnmanagedType.LPStr)] string errmsg);
        /// <summary>
        /// Returns to the id-first shape. Its four 4-byte slots on x86 total a fixed 16 bytes that
        /// depend on no managed struct layout, unlike the by-value detail reply before it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S05_UptVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S06 has CombOrder, FeeParam, Instrument and SpotBasket replies like S01, but its
        /// CombOrder and Instrument replies name the leading string id rather than comborderid or
        /// name. Delegate compatibility ignores names, so methods written for the S01 types convert
        /// to these S06 types as they stand.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_AddCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Plain triple with no leading string, as in RspSK_S01_AddFeeParam. Add, Del and Upt
        /// FeeParam in S01 and S06 all share this list, six types that a single method could back,
        /// though each converted instance must be kept alive separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_AddFeeParam([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_AddInstrument([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_AddSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_DelCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_DelFeeParam([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_DelInstrument([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_DelSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_ManualCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Six arguments like RspSK_S01_QryCombOrder, 24 bytes on x86. The id string and the
        /// comborder pointer are separate arguments, so a handler can key or filter results by id
        /// without first reading the record.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_QryCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_QryFeeParam(IntPtr para, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_QryInstrument(IntPtr solution, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_QrySpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, IntPtr spot, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_RunCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_StopCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_UptCombOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_UptFeeParam([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_UptInstrument([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S06_UptSpotBasket([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S07 repeats the S05 kinds without TWAPOV and adds TPOVVA. Each kind again has Add, Del,
        /// Run, Stop, Upt and Qry replies, and the Add to Upt replies all take string, one-byte
        /// flag, int, string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_AddVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_DelVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTPOVVAOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTWAPOrderVolume(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// Same pointer form as the S05 detail query. Reading the record needs the struct that
        /// matches its native layout. With a wrong size, later fields come from whatever memory
        /// follows the record.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTWAPOrderVolumeDetail(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryTWAPPLUSOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryVWAPOrderVolume(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryVWAPOrderVolumeDetail(IntPtr volume, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_QryVWAPPLUSOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_RunVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_StopVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTPOVVAOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Takes Jallazo.Common.structs.S05OrderVolumeDetail by value in the same order as
        /// RspSK_S05_UptTWAPOrderVolumeDetail, so both replies depend on that one managed layout,
        /// and a change to it affects both at once. On Windows x64 a by-value struct whose size is
        /// not 1, 2, 4 or 8 bytes is passed as a pointer to a caller-made copy. The struct's size
        /// thus also decides whether it travels in a register or by address.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTWAPOrderVolumeDetail([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, Jallazo.Common.structs.S05OrderVolumeDetail volume, [MarshalAs(UnmanagedType.LPStr)] string errmsg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptTWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S07_UptVWAPPLUSOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S09 replies concern CondOrder and add a Cancel reply beside Add, Del and Upt. All four
        /// take string id, one-byte flag, int, string, so the caller pops 16 bytes on x86 after
        /// each call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_AddCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_CancelCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_DelCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_QryCondOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// limitparam uses the query shape but points at a limit record rather than an order. The
        /// Rapid variant below has the identical list, so one method can serve both only if it is
        /// also told, per delegate instance, which record type to read.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_QryStockCondOrderLimit(IntPtr limitparam, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_QryStockRapidCondOrderLimit(IntPtr limitparam, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S09_UptCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S10 has the same CondOrder reply names and shapes as S09, with Margin in place of Stock
        /// in its two limit queries. Methods written for the S09 types convert to these without
        /// change.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_AddCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_CancelCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_DelCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_QryCondOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_QryMarginCondOrderLimit(IntPtr limitparam, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_QryMarginRapidCondOrderLimit(IntPtr limitparam, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S10_UptCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S11 replies concern PosMan and include a combined AddAndRun reply. Every one except the
        /// query uses the id shape, so an AddAndRun reply is told apart from a plain Add only by
        /// which delegate instance received it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_AddAndRunPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_AddPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_DelPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// The pointer keeps the name comborder although the group is PosMan. The name has no
        /// effect on marshalling, and the record must be read with the struct matching the native
        /// PosMan record, not whichever struct a CombOrder handler uses.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_QryPosMan(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_RunPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_StopPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S11_UptPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S12 repeats the seven S11 PosMan types name for name. Separate types let the two groups
        /// be bound to different handlers without a runtime check of which group replied.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_AddAndRunPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_AddPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_DelPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_QryPosMan(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_RunPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_StopPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S12_UptPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S13 covers ICE, TPOV, TWAP and VWAP orders and has End replies beside Add, Del, Run,
        /// Stop and Upt. All non-query replies share the id shape: 16 bytes on x86, four registers
        /// on Windows x64.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_AddICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_DelICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// End and Stop replies have identical parameter lists, so the compiler cannot catch a
        /// handler meant for one being registered for the other. Only the delegate type chosen at
        /// registration keeps them apart.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_EndICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_EndTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Five-argument query shape. On Windows x64, comborder, success, sequenceid and msg occupy
        /// the four registers and last is read from the stack. A native caller built for a
        /// four-argument list would leave that stack slot unset, and the I1 mapping reads any
        /// nonzero low byte as true.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_QryICEOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_QryTPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_RunICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_StopICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_UptICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S13_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S14 has the same replies as S13, name for name and shape for shape. A class whose
        /// methods implement S13 can back these types too, but then cannot tell from the arguments
        /// which group replied.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_AddICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_DelICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_EndICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_EndTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_QryICEOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_QryTPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_RunICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_StopICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_UptICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S14_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S15 replies concern GridTrade: AddAndRun, Add, Del, End, Run, Stop and Upt in the id
        /// shape, plus one query in the pointer shape. That makes eight types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_AddAndRunGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_AddGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_DelGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_EndGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// The GridTrade record arrives under the pointer name comborder, as in the order queries.
        /// The struct that reads it must match the native GridTrade record; an order struct of a
        /// different size would compile and misread it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_QryGridTrade(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_RunGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_StopGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S15_UptGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S16 repeats the eight S15 GridTrade types. A single handler shared between S15 and S16
        /// receives identical argument lists from both, so group-specific behaviour has to come
        /// from how each delegate instance was built.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_AddAndRunGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_AddGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_DelGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_EndGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_QryGridTrade(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_RunGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_StopGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S16_UptGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S17 repeats the S13 set of ICE, TPOV, TWAP and VWAP replies in the same shapes: 24
        /// id-shaped replies and four pointer queries, 28 types in all.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_AddICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_DelICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_EndICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_EndTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_QryICEOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_QryTPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_RunICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_StopICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_UptICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S17_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Same 28 types as S17. Each one that is registered with native code needs its own live
        /// delegate instance, so wiring a whole group keeps 28 objects referenced for as long as
        /// native code may call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_AddICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_DelICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_EndICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_EndTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_QryICEOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_QryTPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_RunICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_StopICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_UptICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S18_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S19 repeats the S15 GridTrade replies: eight types, seven in the id shape and one query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_AddAndRunGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_AddGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_DelGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_EndGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_QryGridTrade(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_RunGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_StopGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S19_UptGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S20 repeats S19's eight GridTrade types. The id string arrives as a managed copy and can
        /// serve directly as a dictionary key for per-grid state.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_AddAndRunGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_AddGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_DelGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_EndGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_QryGridTrade(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_RunGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_StopGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S20_UptGridTrade([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S21 replies concern AutoDebt. Its seven types are AddAndRun, Add, Del, End, Qry, Run and
        /// Upt, all in the id shape except the query.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_AddAndRunAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_AddAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_DelAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_EndAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// AutoDebt query in the five-argument pointer shape, 20 bytes on x86. The pointer is again
        /// named comborder, but it must be read with the struct for the native AutoDebt record.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_QryAutoDebt(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_RunAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S21_UptAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S22 adds AddAndRun replies for each of ICE, TPOV, TWAP and VWAP to the S13 set. That
        /// gives 32 types, all in the id shape except four queries.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddAndRunICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddAndRunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddAndRunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddAndRunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_DelICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_EndICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_EndTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_QryICEOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_QryTPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_RunICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_StopICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_UptICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S22_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S23 repeats the 32 S22 types. Because the shapes are identical, methods written for S22
        /// convert to these unchanged, but each S23 delegate instance must still be created and
        /// held separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddAndRunICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddAndRunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddAndRunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddAndRunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_DelICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_DelTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_EndICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_EndTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_QryICEOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_QryTPOVOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_RunICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_RunTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_StopICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_StopTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_UptICEOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_UptTPOVOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S23_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S24 replies concern TWAP orders only: AddAndRun, Add, Del, End, Qry, Run, Stop and Upt,
        /// eight types with the usual id and query shapes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_AddAndRunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S24_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S25 repeats the eight S24 TWAP types. An exception that escapes one of these handlers
        /// into the native caller is not supported by the runtime and can end the process, so each
        /// handler should catch its own exceptions.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_AddAndRunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S25_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S26 repeats the seven PosMan types of S11: AddAndRun, Add, Del, Qry, Run, Stop, Upt.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_AddAndRunPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_AddPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_DelPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_QryPosMan(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_RunPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_StopPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S26_UptPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S27 repeats the seven S26 PosMan types. These handlers run on whichever thread native
        /// code calls from, so state they share with UI or other threads needs synchronisation.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_AddAndRunPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_AddPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_DelPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_QryPosMan(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_RunPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_StopPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S27_UptPosMan([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S28 repeats the seven S21 AutoDebt types in the same shapes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_AddAndRunAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_AddAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_DelAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_EndAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_QryAutoDebt(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_RunAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S28_UptAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S29 repeats the seven S28 AutoDebt types. An instance-method delegate keeps its target
        /// object reachable while the delegate is referenced, so holding these delegates also keeps
        /// their handler objects alive.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_AddAndRunAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_AddAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_DelAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_EndAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_QryAutoDebt(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_RunAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S29_UptAutoDebt([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S30 covers TWAP and VWAP orders, each with AddAndRun, Add, Del, End, Qry, Run, Stop and
        /// Upt replies: 16 types, 14 in the id shape.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_AddAndRunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_AddAndRunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S30_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S31 repeats the 16 S30 types. Their id strings are decoded from ANSI bytes, so an id
        /// containing characters outside the system code page on Windows may not compare equal to
        /// the string that was sent.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_AddAndRunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_AddAndRunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_AddTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_AddVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_DelTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_DelVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_EndTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_EndVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_QryTWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_QryVWAPOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_RunTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_RunVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_StopTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_StopVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_UptTWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S31_UptVWAPOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S32 repeats the S09 CondOrder set with Stock limit queries: Add, Cancel, Del and Upt in
        /// the id shape, plus three pointer queries.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_AddCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_CancelCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_DelCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_QryCondOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_QryStockCondOrderLimit(IntPtr limitparam, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_QryStockRapidCondOrderLimit(IntPtr limitparam, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S32_UptCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// S33 repeats the S10 CondOrder set with Margin limit queries, in the same shapes as S32.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_AddCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_CancelCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_DelCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_QryCondOrder(IntPtr comborder, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_QryMarginCondOrderLimit(IntPtr limitparam, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_QryMarginRapidCondOrderLimit(IntPtr limitparam, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_S33_UptCondOrder([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Same five-argument query shape as RspSK_FUTURE_QryClientPosition, with the pointer named
        /// pPosition. The two delegate types are separate, so stock and future position rows can be
        /// routed to different readers without inspecting the record.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_QryClientPosition(IntPtr pPosition, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// Mirrors RspSK_FUTURE_QryTradingAccount in every position. Only the native record behind
        /// pTradingAccount can differ, and that is decided by the struct the handler reads it with.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_QryTradingAccount(IntPtr pTradingAccount, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg, [MarshalAs(UnmanagedType.I1)] bool last);
        /// <summary>
        /// Plain triple, the same list as RspSK_FUTURE_REQUSERLOGIN. A single login method can back
        /// both, but the two converted delegate instances are distinct objects, and each must stay
        /// referenced.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_REQUSERLOGIN([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// int-first shape with no sequence id, like the FUTURE order replies. On x86 the caller
        /// pushes and pops 12 bytes. A native value of system above 2,147,483,647 arrives negative.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_ReqOrderAction(int system, [MarshalAs(UnmanagedType.I1)] bool success, [MarshalAs(UnmanagedType.LPStr)] string msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_STOCK_ReqOrderInsert(int system, [MarshalAs(UnmanagedType.I1)] bool success, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Plain triple. Its outcome is carried only by the one-byte flag and the message text;
        /// nothing here identifies which market the reply refers to.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_StockSubMarket([MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Together with RspSK_AddUserDefineMsg and RspSK_DelUserDefineMsg, all three take string
        /// id, flag, int, string. One method can serve the Add, Del and Upt replies if it needs no
        /// knowledge of which one fired.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RspSK_UptUserDefineMsg([MarshalAs(UnmanagedType.LPStr)] string id, [MarshalAs(UnmanagedType.I1)] bool success, int sequenceid, [MarshalAs(UnmanagedType.LPStr)] string msg);
        /// <summary>
        /// Delegates whose names begin with RtnSK carry no success flag or sequence id, only what
        /// native code pushes. This one takes a single pointer, a 4-byte argument on x86 that the
        /// native caller pops under Cdecl. Declared StdCall, the callee would pop those 4 bytes as
        /// well, leaving the stack 4 bytes off after every call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_ETFIOPV(IntPtr para);
        /// <summary>
        /// Takes no arguments, so zero bytes are pushed, and Cdecl and StdCall would pop the same 0
        /// bytes. The delegate must still stay referenced for as long as native code may report a
        /// connection through its pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnConnected();
        /// <summary>
        /// Also argument-free, so the handler receives no reason or code with it. It runs on the
        /// thread native code uses for the call, so a handler that updates UI must hand the work to
        /// the UI thread.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnDisconnected();
        /// <summary>
        /// Pushes one order record pointer with no flag. RtnSK_OnRtnMarginOrder and
        /// RtnSK_OnRtnStockOrder share this single-IntPtr list, so a reader can be bound to the
        /// wrong one without a compile error. Each must read its record with the struct matching
        /// its own native layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnRtnFutureOrder(IntPtr pOrder);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnRtnMarginOrder(IntPtr pOrder);
        /// <summary>
        /// One untyped pointer, the same list as RtnSK_OnRtnRequestMap's neighbours. Any method
        /// with a single IntPtr parameter and void return converts to it, so the delegate type
        /// chosen is the only record of what para points to.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnRtnRequestMap(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnRtnStockOrder(IntPtr pOrder);
        /// <summary>
        /// Passes the error as a pointer rather than an LPStr, so no text is converted by the
        /// marshaller. The handler reads the record itself; if it is a char buffer,
        /// Marshal.PtrToStringAnsi copies it and returns null for IntPtr.Zero.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_RtnErrMsg(IntPtr para);
        /// <summary>
        /// The S01 push notifications take one pointer each for account, instrument, position,
        /// trade and request-map records, with no sequence id. From these arguments a handler
        /// cannot match a record to a particular request.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnFutureAccount(IntPtr pTradingAccount);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnFutureInstrument(IntPtr pInst);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnFuturePosition(IntPtr pInvestorPosition);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnFutureTrade(IntPtr pTrade);
        /// <summary>
        /// Single pointer, like RtnSK_OnRtnRequestMap. Both delegate types have one IntPtr
        /// parameter, so binding them to separate readers is the only way to keep their records
        /// apart.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnReqIDMapOrderID(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnStockAccount(IntPtr pTradingAccount);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnStockPosition(IntPtr pPosition);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_OnRtnStockTrade(IntPtr pTrade);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_RTNInstrumentStatus(IntPtr para);
        /// <summary>
        /// Carries a copied id string ahead of the para pointer: two arguments, 8 bytes on x86, RCX
        /// and RDX on Windows x64. RtnSK_S02_RTNOrderStatus takes only the pointer, so a method
        /// written for this type does not convert to that one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S01_RTNOrderStatus([MarshalAs(UnmanagedType.LPStr)] string id, IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S02_RTNInstrumentStatus(IntPtr para);
        /// <summary>
        /// Only the para pointer, with no id. A handler that tracks orders by id must read the id
        /// out of the record itself, using the struct that matches the native S02 status layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S02_RTNOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S03_RTNInstrumentStatus(IntPtr para);
        /// <summary>
        /// id string plus pointer, the same list as the S01 and S06 order-status callbacks. One
        /// method can back all three, though then only the delegate instance it came through tells
        /// the groups apart.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S03_RTNOrderStatus([MarshalAs(UnmanagedType.LPStr)] string id, IntPtr para);
        /// <summary>
        /// From S04 on, status callbacks take one pointer each, one delegate type per order kind
        /// and group. With dozens of types sharing one shape, the delegate type is the only thing
        /// telling a handler which status record it holds.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S04_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S04_RTNTWAPOrderStatus(IntPtr para);
        /// <summary>
        /// The six S05 status callbacks, TPOV through VWAPPLUS, each take one pointer. Reading them
        /// with a single struct works only where their native records share a layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNTWAPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNTWAPPLUSOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S05_RTNVWAPPLUSOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S06_RTNInstrumentStatus(IntPtr para);
        /// <summary>
        /// Takes the id string and the pointer, like RtnSK_S01_RTNOrderStatus. The id is a managed
        /// copy and may be kept, while para must be read with the struct for the S06 status record.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S06_RTNOrderStatus([MarshalAs(UnmanagedType.LPStr)] string id, IntPtr para);
        /// <summary>
        /// The S07 status callbacks cover TPOV, TPOVVA, TWAP, TWAPPLUS, VWAP and VWAPPLUS, one
        /// pointer each, matching the order kinds of the S07 replies above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S07_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S07_RTNTPOVVAOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S07_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S07_RTNTWAPPLUSOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S07_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S07_RTNVWAPPLUSOrderStatus(IntPtr para);
        /// <summary>
        /// CondOrder status for S09, one pointer. S10, S32 and S33 declare the same single-pointer
        /// callback under their own names, so each needs its own delegate instance if all four are
        /// registered.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S09_RTNCondOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S10_RTNCondOrderStatus(IntPtr para);
        /// <summary>
        /// PosMan status for S11, one pointer. The S12, S26 and S27 versions have the same list, so
        /// one reader can serve them only if their native records agree.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S11_RTNPosManStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S12_RTNPosManStatus(IntPtr para);
        /// <summary>
        /// The S13 status callbacks for ICE, TPOV, TWAP and VWAP take one pointer each. S14, S17,
        /// S18, S22 and S23 declare the same four.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S13_RTNICEOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S14_RTNICEOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para);
        /// <summary>
        /// GridTrade status for S15, one pointer. S16, S19 and S20 declare the same callback for
        /// their own groups.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S15_RTNGridTradeStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S16_RTNGridTradeStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S17_RTNICEOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S17_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S17_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S18_RTNICEOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S18_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S18_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S18_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S19_RTNGridTradeStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S20_RTNGridTradeStatus(IntPtr para);
        /// <summary>
        /// AutoDebt status for S21, one pointer, repeated for S28 and S29 below.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S21_RTNAutoDebtStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S22_RTNICEOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S22_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S22_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S22_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S23_RTNICEOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S23_RTNTPOVOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S23_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S23_RTNVWAPOrderStatus(IntPtr para);
        /// <summary>
        /// TWAP status for S24, one pointer. S25 declares the same callback, and S30 and S31 add
        /// VWAP counterparts.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S24_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S25_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S26_RTNPosManStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S27_RTNPosManStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S28_RTNAutoDebtStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S29_RTNAutoDebtStatus(IntPtr para);
        /// <summary>
        /// TWAP status for S30, with a VWAP version right after. The S31 pair below has the same
        /// lists, so the groups are separated only by which delegate instance native code was
        /// given.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S30_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S30_RTNVWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S31_RTNTWAPOrderStatus(IntPtr para);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S31_RTNVWAPOrderStatus(IntPtr para);
        /// <summary>
        /// CondOrder status for S32, one pointer, identical in shape to the S09 callback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S32_RTNCondOrderStatus(IntPtr para);
        /// <summary>
        /// CondOrder status for S33, one pointer. Any static or instance method with a single
        /// IntPtr parameter and void return converts to it. An instance method's delegate also
        /// keeps its target object alive while the delegate is referenced.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_S33_RTNCondOrderStatus(IntPtr para);



    }
}
