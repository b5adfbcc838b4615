/*
 * Declares the managed entry points into one native library for requests to the strategy server:
 * initialisation and exit, logins and logouts, market subscription, user-defined messages, account
 * commands, and add, update, run, stop, end, cancel and delete calls for each numbered strategy
 * family. Every method is a static extern bound by DllImport to the same library path with the
 * cdecl convention. Each call goes straight into native code with its arguments marshalled, and it
 * returns the native int unchanged. The class keeps no state; the only shared item is the path
 * constant. The native library is loaded on the first call to any of these methods, not when the
 * class is first referenced.
 */
using System.Runtime.InteropServices;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// V2 快速策略服务器的原生接口 (现货), 声明同 StServerUtility, 由 StServerApiAdapterV2 调用
    /// </summary>
    class StServerUtilityV2
    {
        /// <summary>
        /// The path is relative and contains folders, so whether the library is found depends on
        /// how the process resolves relative load paths at the moment of the first call. If it
        /// cannot be found, that call throws DllNotFoundException instead of returning an int.
        /// Because this is a const shared by every declaration below, moving the library means
        /// changing only this string.
        /// </summary>
        private const string SkywayDllName = @"cef\toraapis\stserver\StServerDll_V2.dll";

        /// <summary>
        /// No EntryPoint is given, so the export looked up is the method name itself. Renaming any
        /// method in this class breaks its binding, and the failure appears as
        /// EntryPointNotFoundException on its first call. Cdecl means the caller removes the
        /// arguments from the stack. It must match how the native export was built, or a 32-bit
        /// process is left with an unbalanced stack.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ACCT_AddCommand(reqSkywayCommand para, int sequenceid);

        /// <summary>
        /// When a parameter type such as reqSkywayCommand is a struct, it is copied into the native
        /// call, so nothing the library writes into it comes back to the caller.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ACCT_DelCommand(reqSkywayCommand para, int sequenceid);

        /// <summary>
        /// Add, delete and query all take the same command type. The returned int is passed back
        /// as-is with no check made here, so interpreting it is left to each caller.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ACCT_QryCommand(reqSkywayCommand para, int sequenceid);

        /// <summary>
        /// Adding sends a whole stUserDefineMsg, while deleting below needs only an id string and
        /// querying only a key string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_AddUserDefineMsg(stUserDefineMsg para, int sequenceid);

        /// <summary>
        /// Strings use the default ANSI marshalling of DllImport. A null-terminated copy in the
        /// system code page is made for the call, characters that page cannot represent are
        /// replaced, and a null string reaches native code as a null pointer.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_DelUserDefineMsg(string id, int sequenceid);

        /// <summary>
        /// Exit is the only declaration with no arguments at all. It carries neither a request body
        /// nor a sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Exit();

        /// <summary>
        /// An array parameter reaches native code as a pointer to its first element with no length
        /// attached, so count must not exceed the array's length. A larger count lets the library
        /// read past the end of the array, and a null array arrives as a null pointer.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_G_AddSpotBasket(string name, stGSpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// Deletion takes the same name, stGSpotBasket array and count as the add above, so the
        /// same count rule applies here.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_G_DelSpotBasket(string name, stGSpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// The three IS*INIT calls take only a sequenceid, with no account, node or body argument.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ISFUTUREINIT(int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ISMARGININIT(int sequenceid);

        /// <summary>
        /// sequenceid is a plain int passed by value in every request. Nothing in this class
        /// generates it or checks that it is unique, so any uniqueness is for the callers to keep.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ISSTOCKINIT(int sequenceid);

        /// <summary>
        /// Init is the only declaration that carries the callbacks and the connection settings: ip,
        /// the send and receive ports, guser and cSystem. With ANSI marshalling, the char cSystem
        /// is narrowed to a single byte. If StServerCallbacks holds delegates, each becomes a
        /// native function pointer for this call. Those pointers stay valid only while managed code
        /// keeps the delegates referenced, because the marshaller does not keep them alive after
        /// Init returns.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Init(string ip, int sendport, int recvport, string guser, char cSystem, StServerCallbacks callbacks);

        /// <summary>
        /// stLogSysLogin, like the other request bodies, is marshalled into the call as a copy.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogSysLogin(stLogSysLogin req, int sequenceid);

        /// <summary>
        /// LoginAll takes a single stLoginFields and no node, unlike the per-node stock and margin
        /// logins below.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LoginAll(stLoginFields loginfields, int sequenceid);

        /// <summary>
        /// Stock and margin logins share one shape: a node string, a CTORATstpReqUserLoginField, a
        /// push-address string, and an addresstype char that becomes one byte under ANSI
        /// conversion.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LoginStock(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid);

        /// <summary>
        /// Only the parameter names differ from LoginStock (req here, fld there). Marshalling is
        /// positional, so the order of the arguments is what binds them to the native function.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LoginMargin(string node, CTORATstpReqUserLoginField req, string pushtradeaddress, char addresstype, int sequenceid);

        /// <summary>
        /// Logging out of one side needs only the node name used at login and a sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogoutStock(string node, int sequenceid);

        /// <summary>
        /// Margin logout has the same node-plus-sequenceid shape as stock logout.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogoutMargin(string node, int sequenceid);

        /// <summary>
        /// LogoutAll takes no node, matching LoginAll.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogoutAll(int sequenceid);

        /// <summary>
        /// The query is made by key string, whereas add and update pass a whole stUserDefineMsg.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_QryUserDefineMsg(string key, int sequenceid);

        /// <summary>
        /// S01 is the first comb-order family. Its calls take no node argument, unlike every family
        /// from S11 onward.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_AddCombOrder(stS01CombOrder para, int sequenceid);

        /// <summary>
        /// Fee parameters travel as an S01FeeParam array plus a count, the same shape the update
        /// below uses. The count decides how many elements the library reads.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        /// <summary>
        /// The instrument is added with a full SK_S01Instrument body.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_AddInstrument(SK_S01Instrument para, int sequenceid);

        /// <summary>
        /// Spot baskets are added and removed by a name together with an stS01SpotBasket array and
        /// its count.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_AddSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// S01 comb orders and instruments are deleted by id string only. S02 and S03 instrument
        /// deletion further down passes the full instrument body instead.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_DelCombOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_DelInstrument(string id, int sequenceid);

        /// <summary>
        /// Removal repeats the add's name, array and count shape, so the array-length rule holds
        /// here too.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_DelSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// ManualCombOrder takes the same stS01CombOrder body as AddCombOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_ManualCombOrder(stS01CombOrder para, int sequenceid);

        /// <summary>
        /// Run and stop pick an existing S01 comb order only by its id string; no body is sent.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_RunCombOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_StopCombOrder(string id, int sequenceid);

        /// <summary>
        /// The fee update reuses the add's S01FeeParam array and count shape.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        /// <summary>
        /// S02 declares only instrument add and delete plus a manual comb order, and both
        /// instrument calls send the whole S02Instrument.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S02_AddInstrument(S02Instrument para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S02_DelInstrument(S02Instrument para, int sequenceid);

        /// <summary>
        /// S02's manual comb order has its own S02CombOrder body, not the S01 type.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S02_ManualCombOrder(S02CombOrder para, int sequenceid);

        /// <summary>
        /// S03 mirrors S01's comb-order calls with its own S03CombOrder and S03Instrument types.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_AddCombOrder(S03CombOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_AddInstrument(S03Instrument para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_DelCombOrder(string id, int sequenceid);

        /// <summary>
        /// Unlike S03_DelCombOrder, which needs only an id, instrument deletion sends the whole
        /// S03Instrument.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_DelInstrument(S03Instrument para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_ManualCombOrder(S03CombOrder para, int sequenceid);

        /// <summary>
        /// Run and stop select the S03 comb order by id alone.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_RunCombOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_StopCombOrder(string id, int sequenceid);

        /// <summary>
        /// S04's basket calls reuse the stS01SpotBasket element type from S01, so a change to that
        /// struct alters both families' native calls.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_AddSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// S04 declares two parallel order kinds, TPOV and TWAP. Each has add and update calls that
        /// send a full body, and run, stop and delete calls that send an id only.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_AddTPOVOrder(S04TPOVOrder para, int sequenceid);

        /// <summary>
        /// The TWAP order uses a separate S04TWAPOrder body, so the TPOV and TWAP calls cannot be
        /// swapped for each other.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_AddTWAPOrder(S04TWAPOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_DelSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// Deleting an S04 order needs only its id string; the same holds for TWAP below.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_DelTPOVOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_DelTWAPOrder(string id, int sequenceid);

        /// <summary>
        /// Run, stop and delete for both S04 order kinds all share the id-plus-sequenceid
        /// signature.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_RunTPOVOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_RunTWAPOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_StopTPOVOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_StopTWAPOrder(string id, int sequenceid);

        /// <summary>
        /// Update takes the same S04TPOVOrder type as add, and it is copied whole into the call.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_UptTPOVOrder(S04TPOVOrder para, int sequenceid);

        /// <summary>
        /// The TWAP update likewise sends a complete S04TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_UptTWAPOrder(S04TWAPOrder para, int sequenceid);

        /// <summary>
        /// S05 covers three order kinds, TWAPOV, TWAPPLUS and VWAPPLUS, each with its own body type
        /// for add and update.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_AddTWAPOVOrder(S05TWAPOVOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_AddTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_AddVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);

        /// <summary>
        /// Delete, run and stop for all three S05 kinds take only an id string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_DelTWAPOVOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_DelTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_DelVWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// The volume-detail queries take only the order id. The matching update below sends an
        /// S05OrderVolumeDetail body.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryTWAPOrderVolumeDetail(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryVWAPOrderVolumeDetail(string id, int sequenceid);

        /// <summary>
        /// The run calls follow the id-only pattern, one per S05 order kind.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_RunTWAPOVOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_RunTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_RunVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_StopTWAPOVOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_StopTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_StopVWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// Update bodies match the add body of each kind: S05TWAPOVOrder, S05TWAPPLUSOrder and
        /// S05VWAPPLUSOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptTWAPOVOrder(S05TWAPOVOrder para, int sequenceid);

        /// <summary>
        /// Only the TWAP volume detail has an update declared here; it sends the whole detail body.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptTWAPOrderVolumeDetail(S05OrderVolumeDetail para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);

        /// <summary>
        /// S06 repeats S01's declarations one for one and reuses stS01CombOrder, S01FeeParam,
        /// SK_S01Instrument and stS01SpotBasket. A change to any of those types therefore alters
        /// both families' native calls.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_AddCombOrder(stS01CombOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_AddInstrument(SK_S01Instrument para, int sequenceid);

        /// <summary>
        /// The S06 basket add and delete keep the array-plus-count rule.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_AddSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_DelCombOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_DelInstrument(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_DelSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// As in S01, the manual comb order sends the same body as the add.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_ManualCombOrder(stS01CombOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_RunCombOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_StopCombOrder(string id, int sequenceid);

        /// <summary>
        /// The fee update again passes an S01FeeParam array with its count.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        /// <summary>
        /// S07 has its own TPOVVA order type, but its TWAPPLUS and VWAPPLUS calls reuse S05's body
        /// types. Those structs' layouts are therefore sent unchanged to both families' native
        /// functions.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_AddTPOVVAOrder(S07TPOVVAOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_AddTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_AddVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);

        /// <summary>
        /// Deletion for each S07 order kind is by id string only.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_DelTPOVVAOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_DelTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_DelVWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// S07 volume-detail queries follow S05's id-only form.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryTWAPOrderVolumeDetail(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryVWAPOrderVolumeDetail(string id, int sequenceid);

        /// <summary>
        /// Run and stop for the three S07 kinds all take only an id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_RunTPOVVAOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_RunTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_RunVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_StopTPOVVAOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_StopTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_StopVWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// The TPOVVA update sends the full S07TPOVVAOrder; the two updates that follow reuse the
        /// S05 bodies.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_UptTPOVVAOrder(S07TPOVVAOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_UptTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_UptVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);

        /// <summary>
        /// From S11 onward every call starts with a node string, placed before the body or id. S11
        /// has no separate add call; its only add is AddAndRunPosMan.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_AddAndRunPosMan(string node, stPosMan para, int sequenceid);

        /// <summary>
        /// Delete, run and stop take a node and an id, while update sends a node and a full
        /// stPosMan.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_DelPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_RunPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_StopPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_UptPosMan(string node, stPosMan para, int sequenceid);

        /// <summary>
        /// S12 is declared exactly like S11 and shares stPosMan with it.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_AddAndRunPosMan(string node, stPosMan para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_DelPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_RunPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_StopPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_UptPosMan(string node, stPosMan para, int sequenceid);

        /// <summary>
        /// The grid-trade families S15 and S16 share stGridTrade. Besides run and stop, they
        /// declare a separate End call, which is also keyed by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_AddGridTrade(string node, stGridTrade para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_DelGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// End, like delete, run and stop, sends no body.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_EndGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_RunGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_StopGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// The grid update sends the whole stGridTrade together with the node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_UptGridTrade(string node, stGridTrade para, int sequenceid);

        /// <summary>
        /// S16's signatures are identical to S15's, so the two differ only in the export they bind
        /// to.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_AddGridTrade(string node, stGridTrade para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_DelGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_EndGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_RunGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_StopGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_UptGridTrade(string node, stGridTrade para, int sequenceid);

        /// <summary>
        /// S19 and S20 switch to stGridTrade2. Because the two families share that type, a change
        /// to its layout reaches both.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_AddGridTrade(string node, stGridTrade2 para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_DelGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_EndGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_RunGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_StopGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_UptGridTrade(string node, stGridTrade2 para, int sequenceid);

        /// <summary>
        /// S20 uses the same node-first shapes and the stGridTrade2 body.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_AddGridTrade(string node, stGridTrade2 para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_DelGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_EndGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_RunGridTrade(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_StopGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// S21 uses stAutoDebt, and its calls are add, update, run, end and delete.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_AddAutoDebt(string node, stAutoDebt para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_DelAutoDebt(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_EndAutoDebt(string node, string id, int sequenceid);

        /// <summary>
        /// Run and end take the node and id only.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_RunAutoDebt(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_UptAutoDebt(string node, stAutoDebt para, int sequenceid);

        /// <summary>
        /// S22 and S23 each cover ICE, TPOV, TWAP and VWAP orders with identical signatures and the
        /// shared S223 body types. For each order kind, AddAndRun and Upt take a body, while Del,
        /// End, Run and Stop take only node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddAndRunICEOrder(string node, S223StSTICEOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddAndRunTPOVOrder(string node, S223TPOVOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddAndRunTWAPOrder(string node, S223TWAPOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddAndRunVWAPOrder(string node, S223VWAPOrder para, int sequenceid);

        /// <summary>
        /// Every S22 delete, end, run and stop call below has the same node, id and sequenceid
        /// shape, whatever the order kind.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_DelICEOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_DelTPOVOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_DelTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_DelVWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_EndICEOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_EndTPOVOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_EndTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_EndVWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_RunICEOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_RunTPOVOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_RunTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_RunVWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_StopICEOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_StopTPOVOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_StopTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_StopVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// The ICE update is bound to the export named ReqSK_S22_UptICEPOrder exactly as written.
        /// Because the method name is the entry point, it cannot be renamed to match the other Upt
        /// calls unless an EntryPoint is added.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_UptICEPOrder(string node, S223StSTICEOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_UptTPOVOrder(string node, S223TPOVOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_UptTWAPOrder(string node, S223TWAPOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_UptVWAPOrder(string node, S223VWAPOrder para, int sequenceid);

        /// <summary>
        /// S23 repeats S22's full set with the same S223 bodies.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddAndRunICEOrder(string node, S223StSTICEOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddAndRunTPOVOrder(string node, S223TPOVOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddAndRunTWAPOrder(string node, S223TWAPOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddAndRunVWAPOrder(string node, S223VWAPOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_DelICEOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_DelTPOVOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_DelTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_DelVWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_EndICEOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_EndTPOVOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_EndTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_EndVWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_RunICEOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_RunTPOVOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_RunTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_RunVWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_StopICEOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_StopTPOVOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_StopTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_StopVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// As in S22, this method name is the export name and must stay as spelled.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_UptICEPOrder(string node, S223StSTICEOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_UptTPOVOrder(string node, S223TPOVOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_UptTWAPOrder(string node, S223TWAPOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_UptVWAPOrder(string node, S223VWAPOrder para, int sequenceid);

        /// <summary>
        /// S24 and S25 each handle a single TWAP order kind with the shared S245TWAPOrder body.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_AddAndRunTWAPOrder(string node, S245TWAPOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_DelTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_EndTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_RunTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_StopTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_UptTWAPOrder(string node, S245TWAPOrder para, int sequenceid);

        /// <summary>
        /// S25 is declared the same way as S24.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_AddAndRunTWAPOrder(string node, S245TWAPOrder para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_DelTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_EndTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_RunTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_StopTWAPOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_UptTWAPOrder(string node, S245TWAPOrder para, int sequenceid);

        /// <summary>
        /// S26 and S27 use stPosMan2, a different body from the stPosMan used by S11 and S12, in
        /// otherwise the same node-first shape.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_AddAndRunPosMan(string node, stPosMan2 para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_DelPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_RunPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_StopPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_UptPosMan(string node, stPosMan2 para, int sequenceid);

        /// <summary>
        /// S27 matches S26's signatures and shares stPosMan2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_AddAndRunPosMan(string node, stPosMan2 para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_DelPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_RunPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_StopPosMan(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_UptPosMan(string node, stPosMan2 para, int sequenceid);

        /// <summary>
        /// S28 and S29 use stAutoDebt2 and stAutoDebt3, each distinct from S21's stAutoDebt, with
        /// the same add, update, run, end and delete set.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_AddAutoDebt(string node, stAutoDebt2 para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_DelAutoDebt(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_EndAutoDebt(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_RunAutoDebt(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_UptAutoDebt(string node, stAutoDebt2 para, int sequenceid);

        /// <summary>
        /// S29's add and update take stAutoDebt3; passing a body of another version will not
        /// compile against these signatures.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_AddAutoDebt(string node, stAutoDebt3 para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_DelAutoDebt(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_EndAutoDebt(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_RunAutoDebt(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_UptAutoDebt(string node, stAutoDebt3 para, int sequenceid);

        /// <summary>
        /// S32 and S33 share stCondOrder2 for adding. Besides delete they declare a separate Cancel
        /// call, and both are keyed by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_AddCondOrder(string node, stCondOrder2 para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_CancelCondOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_DelCondOrder(string node, string id, int sequenceid);

        /// <summary>
        /// The two limit queries take only the node and a sequenceid, with no body or id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_QryStockCondOrderLimit(string node, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_QryStockRapidCondOrderLimit(string node, int sequenceid);

        /// <summary>
        /// S33 repeats S32's add, cancel and delete shapes with the same stCondOrder2 body.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_AddCondOrder(string node, stCondOrder2 para, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_CancelCondOrder(string node, string id, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_DelCondOrder(string node, string id, int sequenceid);

        /// <summary>
        /// S33's limit queries are the margin counterparts of S32's and take the same node-only
        /// shape.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_QryMarginCondOrderLimit(string node, int sequenceid);

        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_QryMarginRapidCondOrderLimit(string node, int sequenceid);

        /// <summary>
        /// Market subscription sends a stStockSubMarket array with a count and no node, so the
        /// array-length rule from the basket calls applies.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_StockSubMarket(stStockSubMarket[] req, int count, int sequenceid);

        /// <summary>
        /// Updating a user-defined message sends the whole stUserDefineMsg, the same body used for
        /// adding.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_UptUserDefineMsg(stUserDefineMsg para, int sequenceid);
    }
}
