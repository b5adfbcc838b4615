/*
 * Declares the native entry points of one library that the strategy server API calls into. They
 * cover connection setup and exit, logins and logouts, market subscription, user-defined messages,
 * and add, update, run, stop, end, cancel, delete and query requests for each numbered strategy
 * family. Every method is static extern with the cdecl convention, and each EntryPoint equals its
 * own method name. The class keeps no state, and each call goes straight into native code on the
 * calling thread. Almost every request takes a caller-chosen sequenceid that is forwarded as a
 * plain 32-bit int. From S11 on, requests also take a node string first.
 */
using System.Runtime.InteropServices;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// V2 快速策略服务器的原生接口 (信用), 声明同 StCreditServerUtility, 由 StCreditServerApiAdapterV2 调用
    /// </summary>
    class StCreditServerUtilityV2
    {
        /// <summary>
        /// The verbatim string keeps the backslashes as literal path separators. The path is
        /// relative, so the process's DLL search decides where the library is found when it loads.
        /// The runtime loads it on the first call to any method here, not when the class is first
        /// touched. A missing file surfaces as DllNotFoundException at that first call.
        /// </summary>
        private const string SkywayDllName = @"cef\toraapis\stserver\StServerDllM_V2.dll";

        /// <summary>
        /// All imports use Cdecl, so the caller pops the arguments. In a 32-bit process this must
        /// match how the export was built, or the stack is left unbalanced after the call. On
        /// 64-bit Windows the setting has no effect. SetLastError is left false, so
        /// Marshal.GetLastWin32Error says nothing about these calls.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_AddCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_AddCommand(reqSkywayCommand para, int sequenceid);

        /// <summary>
        /// Delete passes the whole reqSkywayCommand, the same type that add and query take, rather
        /// than the id string most deletes below use.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_DelCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_DelCommand(reqSkywayCommand para, int sequenceid);

        /// <summary>
        /// The int result comes back on the calling thread once the native function returns. Until
        /// then the call blocks that thread.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_QryCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_QryCommand(reqSkywayCommand para, int sequenceid);

        /// <summary>
        /// There is no [In] attribute here, unlike most struct arguments below. By-value parameters
        /// already marshal from caller to callee by default, so the direction is the same either
        /// way.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_AddUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_AddUserDefineMsg(stUserDefineMsg para, int sequenceid);

        /// <summary>
        /// No CharSet is given, so string arguments go out as null-terminated ANSI copies in the
        /// system code page. Characters that don't map are best-fit mapped or replaced. A null
        /// string arrives as a null pointer. The copied buffer lives only for the duration of the
        /// call, so the native side can't rely on it afterwards.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_DelUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_DelUserDefineMsg(string id, int sequenceid);

        /// <summary>
        /// This is the only request here that takes no sequenceid, or any argument at all.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Exit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Exit();

        /// <summary>
        /// An array reaches native code as a pointer to its first element, with no length attached.
        /// That makes count the only bound the native side sees, so it must not exceed
        /// stock.Length. The [In] matches the default direction for by-value arrays.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_AddSpotBasket(string name, [In] stGSpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// This has the same argument shape as ReqSK_G_AddSpotBasket, so the same count rule
        /// applies.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_DelSpotBasket(string name, [In] stGSpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// The three IS*INIT requests share one signature, a lone sequenceid, and differ only in
        /// the symbol they bind to.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISFUTUREINIT", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISFUTUREINIT(int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISMARGININIT", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISMARGININIT(int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISSTOCKINIT", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISSTOCKINIT(int sequenceid);

        /// <summary>
        /// cSystem is a C# char, which the default ANSI charset marshals as a single byte, so a
        /// character outside the code page won't arrive as typed. The callbacks argument is
        /// marshalled for this call only. Any delegate it carries must stay referenced from managed
        /// code for as long as native code may call it back, or the garbage collector can reclaim
        /// it while native code still holds the pointer. The ip and guser strings follow the same
        /// ANSI copy rule as every other string here.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Init", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Init(string ip, int sendport, int recvport, string guser, char cSystem, StServerCallbacks callbacks);

        /// <summary>
        /// Login comes in three forms: LogSysLogin with its own struct, LoginAll with
        /// stLoginFields, and per-side logins that add a node, a push address and an address type.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogSysLogin", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogSysLogin(stLogSysLogin req, int sequenceid);

        /// <summary>
        /// LoginAll takes no node, unlike the per-side logins below, so it is addressed only by the
        /// contents of stLoginFields.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginAll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginAll(stLoginFields loginfields, int sequenceid);

        /// <summary>
        /// addresstype is a C# char and goes out as one ANSI byte, like cSystem in ReqSK_Init. node
        /// and pushtradeaddress are both plain strings, so swapping them compiles but sends each
        /// value in the other's place.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginStock", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginStock(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid);

        /// <summary>
        /// The signature matches ReqSK_LoginStock. The parameter names differ (fld and req), but
        /// marshalling ignores names and goes only by position and type.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginMargin", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginMargin(string node, CTORATstpReqUserLoginField req, string pushtradeaddress, char addresstype, int sequenceid);

        /// <summary>
        /// Logout needs only the node string, not the login field or push address used to log in.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutStock", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutStock(string node, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutMargin", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutMargin(string node, int sequenceid);

        /// <summary>
        /// This logs out with no node and takes only a sequenceid.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutAll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutAll(int sequenceid);

        /// <summary>
        /// The query is by a key string. Delete uses an id string, and add and update send the full
        /// stUserDefineMsg.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_QryUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_QryUserDefineMsg(string key, int sequenceid);

        /// <summary>
        /// stS01CombOrder is also the argument of ReqSK_S01_ManualCombOrder and of both S06
        /// comb-order calls. A layout change to it therefore alters four entry points at once.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddCombOrder(stS01CombOrder para, int sequenceid);

        /// <summary>
        /// There is no [In] on this array, but by-value arrays are in-only by default anyway. count
        /// must not exceed fee.Length, because the native side receives only a pointer.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        /// <summary>
        /// Add takes the whole SK_S01Instrument, but ReqSK_S01_DelInstrument below deletes by an id
        /// string.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddInstrument(SK_S01Instrument para, int sequenceid);

        /// <summary>
        /// stS01SpotBasket serves the S01, S04 and S06 basket calls. Only the G variants use
        /// stGSpotBasket.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddSpotBasket(string name, [In] stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// After an add, comb orders are addressed by an id string for delete, run and stop. The
        /// id's text is the only handle the native side gets.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelCombOrder(string id, int sequenceid);

        /// <summary>
        /// Instrument delete in S01 is by id, while S02 and S03 delete instruments by passing the
        /// whole struct.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelInstrument(string id, int sequenceid);

        /// <summary>
        /// This has the same argument shape as the S01 add, and count must not exceed stock.Length.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelSpotBasket(string name, [In] stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// Manual comb order takes the same struct as add but binds to a separate entry point.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_ManualCombOrder(stS01CombOrder para, int sequenceid);

        /// <summary>
        /// Run and stop pass only the id. There is no ref or out parameter, so the int result is
        /// all this call hands back to managed code.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_RunCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_RunCombOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_StopCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_StopCombOrder(string id, int sequenceid);

        /// <summary>
        /// Update has the same signature as ReqSK_S01_AddFeeParam and sends the full array and its
        /// count again.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_UptFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        /// <summary>
        /// The explicit [In] states the default direction for a by-value argument. It doesn't
        /// change how S02Instrument is laid out or passed.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_AddInstrument([In] S02Instrument para, int sequenceid);

        /// <summary>
        /// S02 deletes by passing the whole S02Instrument, unlike S01, which deletes instruments by
        /// id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_DelInstrument([In] S02Instrument para, int sequenceid);

        /// <summary>
        /// In this class, S02 comb orders go through this manual request alone.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_ManualCombOrder([In]S02CombOrder para, int sequenceid);

        /// <summary>
        /// S03 mixes the earlier patterns. Comb orders are added by struct and then handled by id,
        /// while instruments are added and deleted by struct.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_AddCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_AddCombOrder([In] S03CombOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_AddInstrument([In] S03Instrument para, int sequenceid);

        /// <summary>
        /// Delete, run and stop of S03 comb orders take only the id string, like their S01
        /// counterparts.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_DelCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_DelCombOrder(string id, int sequenceid);

        /// <summary>
        /// This takes the whole S03Instrument, as S02 does, so the caller needs the instrument
        /// struct and not just an id to remove it.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_DelInstrument([In] S03Instrument para, int sequenceid);

        /// <summary>
        /// Add and manual share S03CombOrder, so one struct serves both requests.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_ManualCombOrder([In]S03CombOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_RunCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_RunCombOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_StopCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_StopCombOrder(string id, int sequenceid);

        /// <summary>
        /// S04 baskets reuse stS01SpotBasket and the same name, array and count shape. count must
        /// not exceed stock.Length.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddSpotBasket(string name, [In] stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// S04 gives TPOV and TWAP orders the same lifecycle: add and update take the order struct,
        /// while run, stop and delete take the id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddTPOVOrder([In] S04TPOVOrder para, int sequenceid);

        /// <summary>
        /// The TWAP add uses S04TWAPOrder, a different type from the TPOV add above, so the two
        /// can't be swapped.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddTWAPOrder([In]S04TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelSpotBasket(string name, [In] stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// Deletes by id only. A null id arrives as a null pointer, since nothing here checks
        /// arguments before the call.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelTWAPOrder(string id, int sequenceid);

        /// <summary>
        /// Run takes only the id, so the order has to have been added beforehand under that id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_RunTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_RunTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_StopTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_StopTWAPOrder(string id, int sequenceid);

        /// <summary>
        /// Update sends the full S04TPOVOrder again, not just the changed fields.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptTPOVOrder([In] S04TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptTWAPOrder([In]S04TWAPOrder para, int sequenceid);

        /// <summary>
        /// S05 declares three order kinds, TWAPOV, TWAPPLUS and VWAPPLUS, each with add, update,
        /// run, stop and delete.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPOVOrder([In] S05TWAPOVOrder para, int sequenceid);

        /// <summary>
        /// S05TWAPPLUSOrder and S05VWAPPLUSOrder are also the arguments of the S07 TWAPPLUS and
        /// VWAPPLUS calls, so their layouts are shared by two families.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPPLUSOrder([In]S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddVWAPPLUSOrder([In]S05VWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelVWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// Volume-detail queries take only the order id. The TWAP one pairs with
        /// ReqSK_S05_UptTWAPOrderVolumeDetail.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderVolumeDetail(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrderVolumeDetail(string id, int sequenceid);

        /// <summary>
        /// Run, stop and delete for all three S05 kinds take the same single id string, and only
        /// the entry point tells them apart.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOVOrder([In] S05TWAPOVOrder para, int sequenceid);

        /// <summary>
        /// This updates the volume detail with a struct of its own, S05OrderVolumeDetail, rather
        /// than the order struct.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrderVolumeDetail([In]S05OrderVolumeDetail para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPPLUSOrder([In]S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptVWAPPLUSOrder([In]S05VWAPPLUSOrder para, int sequenceid);

        /// <summary>
        /// S06 repeats every S01 signature and argument type, so the structs built for S01 can be
        /// passed here unchanged. Only the bound symbol differs.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddCombOrder(stS01CombOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        /// <summary>
        /// Instrument add takes SK_S01Instrument, the same type as ReqSK_S01_AddInstrument.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddInstrument(SK_S01Instrument para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddSpotBasket(string name, [In] stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelCombOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelInstrument(string id, int sequenceid);

        /// <summary>
        /// Basket delete follows the S01 form, and count must not exceed stock.Length.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelSpotBasket(string name, [In] stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_ManualCombOrder(stS01CombOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_RunCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_RunCombOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_StopCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_StopCombOrder(string id, int sequenceid);

        /// <summary>
        /// This matches ReqSK_S01_UptFeeParam apart from the symbol, including the rule that count
        /// must not exceed fee.Length.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_UptFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        /// <summary>
        /// S07 has its own S07TPOVVAOrder for TPOVVA. Its TWAPPLUS and VWAPPLUS calls, however,
        /// take the S05 structs.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTPOVVAOrder([In] S07TPOVVAOrder para, int sequenceid);

        /// <summary>
        /// Same argument type as ReqSK_S05_AddTWAPPLUSOrder. Only the entry point decides whether
        /// the order goes to S05 or S07.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTWAPPLUSOrder([In]S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddVWAPPLUSOrder([In]S05VWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTPOVVAOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelVWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// S07 volume-detail queries mirror the S05 ones and take only an id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrderVolumeDetail(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrderVolumeDetail(string id, int sequenceid);

        /// <summary>
        /// Run, stop and delete for the three S07 kinds each take a single id string.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTPOVVAOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTPOVVAOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopVWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// Update sends the full S07TPOVVAOrder again, the same type used by add.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTPOVVAOrder([In] S07TPOVVAOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTWAPPLUSOrder([In]S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptVWAPPLUSOrder([In]S05VWAPPLUSOrder para, int sequenceid);

        /// <summary>
        /// From S11 on, every request takes a node string first. The add call also starts the item,
        /// and later run, stop and delete address it by node plus id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_AddAndRunPosMan(string node, [In] stPosMan para, int sequenceid);

        /// <summary>
        /// node and id are both plain strings, so swapping them compiles and only shows up as a
        /// wrong value on the native side.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_DelPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_RunPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_StopPosMan(string node, string id, int sequenceid);

        /// <summary>
        /// Update passes the node and the full stPosMan. S11 and S12 share this struct.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_UptPosMan(string node, [In] stPosMan para, int sequenceid);

        /// <summary>
        /// S12 has exactly the S11 signatures and the stPosMan type. Only the symbol names differ.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_AddAndRunPosMan(string node, [In] stPosMan para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_DelPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_RunPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_StopPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_UptPosMan(string node, [In] stPosMan para, int sequenceid);

        /// <summary>
        /// S15 grid trades have both an end and a stop request, each addressed by node and id. In
        /// StCreditServerEventHandler, the S15 operation reply copies the id into GridTradeID.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_AddGridTrade(string node, [In]stGridTrade para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_DelGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// End binds to an entry point of its own, separate from stop and delete, though all three
        /// take the same node and id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_EndGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_RunGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_StopGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// Update sends the full stGridTrade with the node, the same shape as add.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_UptGridTrade(string node, [In]stGridTrade para, int sequenceid);

        /// <summary>
        /// S16 matches S15 call for call, stGridTrade included. Its reply also sets GridTradeID.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_AddGridTrade(string node, [In]stGridTrade para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_DelGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_EndGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_RunGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_StopGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_UptGridTrade(string node, [In]stGridTrade para, int sequenceid);

        /// <summary>
        /// S19 and S20 take stGridTrade2 instead of stGridTrade, so the S15 and S16 struct can't be
        /// passed here.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_AddGridTrade(string node, [In] stGridTrade2 para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_DelGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// Like S15, S19 offers end, stop, run and delete, all by node and id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_EndGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_RunGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_StopGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_UptGridTrade(string node, [In] stGridTrade2 para, int sequenceid);

        /// <summary>
        /// S20 reuses stGridTrade2 with the same node-first shape as S19.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_AddGridTrade(string node, [In] stGridTrade2 para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_DelGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_EndGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_RunGridTrade(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_StopGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// S21 auto-debt requests use stAutoDebt. The S21 reply in StCreditServerEventHandler
        /// carries the id as AutoDebtTradeID.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_AddAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_AddAutoDebt(string node, [In] stAutoDebt para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_DelAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_DelAutoDebt(string node, string id, int sequenceid);

        /// <summary>
        /// End, run and delete each need the node as well as the id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_EndAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_EndAutoDebt(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_RunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_RunAutoDebt(string node, string id, int sequenceid);

        /// <summary>
        /// Update sends the full stAutoDebt again, alongside the node.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_UptAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_UptAutoDebt(string node, [In] stAutoDebt para, int sequenceid);

        /// <summary>
        /// S22 covers four order kinds, ICE, TPOV, TWAP and VWAP. Each is added and started in one
        /// call, then run, stopped, ended, updated or deleted by node and id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunICEOrder(string node, [In] S223StSTICEOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunTPOVOrder(string node, [In] S223TPOVOrder para, int sequenceid);

        /// <summary>
        /// Each kind has its own S223 struct, so the compiler rejects passing a TPOV struct to the
        /// TWAP add.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunTWAPOrder(string node, [In] S223TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunVWAPOrder(string node, [In] S223VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelICEOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelTPOVOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// End requests for all four kinds take node and id only, and differ in the symbol alone.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndICEOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndTPOVOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndVWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunICEOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunTPOVOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunVWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopICEOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopTPOVOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// The export is spelled UptICEPOrder. EntryPoint is matched exactly against the library's
        /// export names, so renaming it to fit the other ICE calls would make this method throw
        /// EntryPointNotFoundException on first use. Other methods are unaffected by such a
        /// failure.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptICEPOrder(string node, [In] S223StSTICEOrder para, int sequenceid);

        /// <summary>
        /// Updates send the full S223 struct again, the same type used by add-and-run.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptTPOVOrder(string node, [In] S223TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptTWAPOrder(string node, [In] S223TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptVWAPOrder(string node, [In] S223VWAPOrder para, int sequenceid);

        /// <summary>
        /// S23 repeats S22 with the same S223 structs, so an order struct built for one can be sent
        /// to either. Only the symbol differs.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunICEOrder(string node, [In] S223StSTICEOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunTPOVOrder(string node, [In] S223TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunTWAPOrder(string node, [In] S223TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunVWAPOrder(string node, [In] S223VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelICEOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelTPOVOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// As in S22, end, run, stop and delete for S23 take node and id strings only.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndICEOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndTPOVOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndVWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunICEOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunTPOVOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunVWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopICEOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopTPOVOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// This uses the same ICEP spelling as the S22 export, so keep EntryPoint exactly as
        /// written.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptICEPOrder(string node, [In] S223StSTICEOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptTPOVOrder(string node, [In] S223TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptTWAPOrder(string node, [In] S223TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptVWAPOrder(string node, [In] S223VWAPOrder para, int sequenceid);

        /// <summary>
        /// S24 and S25 share S245TWAPOrder and expose TWAP only, with the same add-and-run, run,
        /// stop, end, update and delete set as S22.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_AddAndRunTWAPOrder(string node, [In]S245TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_DelTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_EndTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_RunTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_StopTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_UptTWAPOrder(string node, [In] S245TWAPOrder para, int sequenceid);

        /// <summary>
        /// S25 matches S24 signature for signature.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_AddAndRunTWAPOrder(string node, [In]S245TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_DelTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_EndTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_RunTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_StopTWAPOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_UptTWAPOrder(string node, [In] S245TWAPOrder para, int sequenceid);

        /// <summary>
        /// S26 and S27 position management uses stPosMan2, not the stPosMan of S11 and S12, with
        /// the same five requests.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_AddAndRunPosMan(string node, [In] stPosMan2 para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_DelPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_RunPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_StopPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_UptPosMan(string node, [In] stPosMan2 para, int sequenceid);

        /// <summary>
        /// S27 is identical to S26 apart from the symbols.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_AddAndRunPosMan(string node, [In] stPosMan2 para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_DelPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_RunPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_StopPosMan(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_UptPosMan(string node, [In] stPosMan2 para, int sequenceid);

        /// <summary>
        /// S28 uses stAutoDebt2 and keeps the S21 set of add, update, run, end and delete.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_AddAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_AddAutoDebt(string node, [In] stAutoDebt2 para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_DelAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_DelAutoDebt(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_EndAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_EndAutoDebt(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_RunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_RunAutoDebt(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_UptAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_UptAutoDebt(string node, [In] stAutoDebt2 para, int sequenceid);

        /// <summary>
        /// S29 auto-debt takes stAutoDebt3, so structs built for S21 or S28 don't fit here.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_AddAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_AddAutoDebt(string node, [In] stAutoDebt3 para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_DelAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_DelAutoDebt(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_EndAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_EndAutoDebt(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_RunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_RunAutoDebt(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_UptAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_UptAutoDebt(string node, [In] stAutoDebt3 para, int sequenceid);

        /// <summary>
        /// S32 and S33 condition orders share stCondOrder2. Both offer cancel as well as delete,
        /// each by node and id.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_AddCondOrder(string node, [In] stCondOrder2 para, int sequenceid);

        /// <summary>
        /// Cancel and delete have identical signatures and differ only in entry point, so a wrong
        /// method name sends the other request with no compile error.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_CancelCondOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_DelCondOrder(string node, string id, int sequenceid);

        /// <summary>
        /// Limit queries take only a node and a sequenceid. S32 declares the Stock limit queries,
        /// and S33 the Margin ones.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryStockCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryStockCondOrderLimit(string node, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryStockRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryStockRapidCondOrderLimit(string node, int sequenceid);

        /// <summary>
        /// Same argument shape as ReqSK_S32_AddCondOrder; only the symbol differs.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_AddCondOrder(string node, [In] stCondOrder2 para, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_CancelCondOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_DelCondOrder(string node, string id, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryMarginCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryMarginCondOrderLimit(string node, int sequenceid);

        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryMarginRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryMarginRapidCondOrderLimit(string node, int sequenceid);

        /// <summary>
        /// Subscription sends an array of stStockSubMarket without [In]. count must not exceed
        /// req.Length, because the native side gets only a pointer.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_StockSubMarket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_StockSubMarket(stStockSubMarket[] req, int count, int sequenceid);

        /// <summary>
        /// Update takes the same stUserDefineMsg as add, so the whole record is sent again.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_UptUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_UptUserDefineMsg(stUserDefineMsg para, int sequenceid);
    }
}
