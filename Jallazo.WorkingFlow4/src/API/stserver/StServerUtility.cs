/*
 * Declares one static class of P/Invoke signatures for the exports of a single native library.
 * They cover setup and teardown, logins and logouts, subscriptions and parameterless status
 * checks, and add, update, delete, run, stop, end and query requests for baskets, instruments,
 * orders, grid trades, position and repayment tasks, session commands and user data. No method has
 * a managed body, so each argument goes straight from the caller through the marshaler into the
 * export, and only an int comes back through the call. The class holds no state, and no call
 * checks whether ReqSK_Init has run first. Families that reuse one request type are coupled
 * through that type's layout.
 */
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// This class holds only extern declarations of the native library's exports. Each call runs
    /// synchronously on the caller's thread and returns the native int unchanged. No error code is
    /// turned into an exception, so every caller has to check the result itself.
    /// </summary>
    class StServerUtility
    {
        /// <summary>
        /// Every import in this class names this one relative path, so they all bind or fail
        /// together. Nothing is loaded at startup; the library is loaded on the first call to any
        /// method below. If it cannot be found, that call throws DllNotFoundException. A build of
        /// the library for the other process bitness throws BadImageFormatException instead.
        /// </summary>
        private const string SkywayDllName = @"cef\toraapis\stserver\StServerDll.dll";

        #region 主类
        /// <summary>
        /// No CharSet is set, so strings cross as ANSI char pointers in the system code page and
        /// each char parameter as a single byte. Characters outside that code page are not carried
        /// as typed. Cdecl must match how the export was built; a mismatch unbalances the stack on
        /// x86. If callbacks holds delegates, managed code must keep them referenced for as long as
        /// the native side may call them. The marshaler does not keep them alive after this call
        /// returns.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Init(string ip, int sendport, int recvport, string guser, char cSystem, StServerCallbacks callbacks);

        /// <summary>
        /// Exit takes no arguments at all, not even a sequenceid, unlike every request declared
        /// after it.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Exit();

        /// <summary>
        /// Every request below ends with sequenceid and returns only an int. Calls with no out
        /// parameter, such as the Qry ones, cannot hand back rows through the call itself. Any data
        /// they produce has to come back by another route, such as the callbacks given to
        /// ReqSK_Init.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LoginAll(stLoginFields loginfields, int sequenceid);

        /// <summary>
        /// String arguments such as node and pushtradeaddress are marshaled into temporary ANSI
        /// buffers that are freed when the call returns. The native side can therefore use them
        /// only during the call. A null string arrives as a null pointer.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LoginStock(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid);

        /// <summary>
        /// Future login takes two structures, a login request and an authentication request, where
        /// the stock and margin logins take one. Each must match the native layout field for field,
        /// because the marshaler lays out its fields in the order the export expects.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LoginFuture(string node, CThostFtdcReqUserLoginField req, CThostFtdcReqAuthenticateField auth, string pushtradeaddress, char addresstype, int sequenceid);

        /// <summary>
        /// Margin login has the same argument shape and login type as ReqSK_LoginStock, so calling
        /// one in place of the other compiles and reaches the other export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LoginMargin(string node, CTORATstpReqUserLoginField req, string pushtradeaddress, char addresstype, int sequenceid);

        /// <summary>
        /// System-log login passes only its structure and sequenceid, with no node, push address or
        /// address type.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogSysLogin(stLogSysLogin req, int sequenceid);

        /// <summary>
        /// This passes nothing but sequenceid, so which sessions it affects is not expressed in
        /// this signature.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogoutAll(int sequenceid);

        /// <summary>
        /// node is the only selector here, and a mistyped node still compiles and is sent exactly
        /// as written.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogoutStock(string node, int sequenceid);

        /// <summary>
        /// This has the same shape as ReqSK_LogoutStock, and only the export name tells the two
        /// apart.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogoutFuture(string node, int sequenceid);

        /// <summary>
        /// Unlike the other logouts this one takes no node, so it cannot target a single node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogoutOption(int sequenceid);

        /// <summary>
        /// Margin logout repeats the node-plus-sequenceid shape of the stock and future logouts.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_LogoutMargin(string node, int sequenceid);
        #endregion

        #region //IOPV
        /// <summary>
        /// Subscribing takes a full stETFIOPV rather than a code string, so the caller builds the
        /// structure before each call.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_SubIOPV(stETFIOPV req, int sequenceid);
        
        /// <summary>
        /// Unsubscribing also passes the whole stETFIOPV, not an id or handle returned by the
        /// subscribe call.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_UnSubIOPV(stETFIOPV req, int sequenceid);
         #endregion

        #region //策略引擎
        /// <summary>
        /// This takes only sequenceid, and the returned int is the only answer visible through this
        /// declaration.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ISSTOCKINIT(int sequenceid);
        
        /// <summary>
        /// Future counterpart of ReqSK_ISSTOCKINIT, with the same single-argument shape and its own
        /// export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ISFUTUREINIT(int sequenceid);

        /// <summary>
        /// Margin counterpart of the same check. A separate _Fast stock variant is declared near
        /// the end of the class.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ISMARGININIT(int sequenceid);

        #endregion

        #region //行情前置服务
    
        /// <summary>
        /// count travels separately because the native side receives only a pointer to the first
        /// element and cannot see the array length. It must not exceed req.Length. For three
        /// entries, pass a three-element array and 3.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_StockSubMarket(stStockSubMarket[] req, int count, int sequenceid);
        #endregion


        #region //SK_G
        /// <summary>
        /// The same array-plus-count rule applies: count must not exceed stock.Length. The basket
        /// name travels as its own ANSI string, apart from the rows.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_G_AddSpotBasket(string name, stGSpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Delete sends rows as well as the basket name, under the same array-plus-count rule as
        /// add.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_G_DelSpotBasket(string name, stGSpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Update repeats the add and delete signature, so the three calls differ only in the
        /// export they bind to.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_G_UptSpotBasket(string name, stGSpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Query sends just the basket name, and no rows come back through the call itself.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_G_QrySpotBasket(string name, int sequenceid);
        #endregion

        #region //SK_S01

        /// <summary>
        /// S01 basket query takes a name and sequenceid, and its int result carries no basket rows.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_QrySpotBasket(string name, int sequenceid);
        
        /// <summary>
        /// The string here is named name, while the S06 query names the same slot id. Parameter
        /// names play no part in binding or marshaling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_QryInstrument(string name, int sequenceid);
        
        /// <summary>
        /// stS01SpotBasket is also the element type of the S04 and S06 basket calls. A change to
        /// its layout changes what all three families send.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_AddSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Delete has the same shape as the S01 add, rows included; only the export differs.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_DelSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Update again takes name, stS01SpotBasket rows and their count.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_UptSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// SK_S01Instrument and stS01CombOrder are shared with the S06 calls of the same names.
        /// Their layouts must suit both families' exports.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_AddInstrument(SK_S01Instrument para, int sequenceid);
        
        /// <summary>
        /// Deletion here goes by id string, whereas the S02 and S03 deletes pass the whole
        /// instrument structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_DelInstrument(string id, int sequenceid);
        
        /// <summary>
        /// Update passes the whole SK_S01Instrument, whereas delete needs only the id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_UptInstrument(SK_S01Instrument para, int sequenceid);
        
        /// <summary>
        /// Add takes only the structure, while the update below also needs the id as a separate
        /// string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_AddCombOrder(stS01CombOrder para, int sequenceid);
        
        /// <summary>
        /// Update passes the id as its own argument alongside the full structure. This declaration
        /// does not take the id from para.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_UptCombOrder(string id, stS01CombOrder para, int sequenceid);
        
        /// <summary>
        /// Delete identifies the order by the id string alone.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_DelCombOrder(string id, int sequenceid);
        
        /// <summary>
        /// Run, stop and delete share the id-only shape, so picking the wrong method still
        /// compiles.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_RunCombOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop binds to its own export even though its arguments match run's exactly.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_StopCombOrder(string id, int sequenceid);
        
        /// <summary>
        /// Manual takes the full stS01CombOrder rather than an id, unlike run and stop.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_ManualCombOrder(stS01CombOrder para, int sequenceid);
        
        /// <summary>
        /// S01FeeParam arrays follow the array-plus-count rule. The same type is used by the S06
        /// fee calls.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        
        /// <summary>
        /// Deleting fee parameters sends whole rows, not keys, under the array-plus-count rule.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_DelFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        
        /// <summary>
        /// Update has the same array, count and sequenceid signature as add and delete.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        
        /// <summary>
        /// Fee query takes no filter argument, only sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S01_QryFeeParam(int sequenceid);
        #endregion

        #region//SK_S02
        
        /// <summary>
        /// S02 add takes an S02Instrument and no node, like the other S01 to S07 calls.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S02_AddInstrument(S02Instrument para, int sequenceid);
        
        /// <summary>
        /// Delete takes the full S02Instrument rather than an id, so the caller must hold the whole
        /// record to remove it.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S02_DelInstrument(S02Instrument para, int sequenceid);
        
        /// <summary>
        /// Query goes by id string, while the delete above needs the whole structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S02_QryInstrument(string id, int sequenceid);
        
        /// <summary>
        /// Manual order uses S02CombOrder, a type not shared with any other family in this class.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S02_ManualCombOrder(S02CombOrder para, int sequenceid);
        
        /// <summary>
        /// Comb-order query takes only sequenceid, with no id filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S02_QryCombOrder(int sequenceid);
        #endregion


        #region//SK_S03
        
        /// <summary>
        /// Add and delete for S03 instruments share S03Instrument.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_AddInstrument(S03Instrument para, int sequenceid);
        
        /// <summary>
        /// As in S02, delete takes the whole S03Instrument instead of an id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_DelInstrument(S03Instrument para, int sequenceid);
        
        /// <summary>
        /// Instrument query takes a single id string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_QryInstrument(string id, int sequenceid);
        
        /// <summary>
        /// Add takes an S03CombOrder, while run, stop and delete refer to the order by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_AddCombOrder(S03CombOrder para, int sequenceid);
        
        /// <summary>
        /// Delete sends only the id string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_DelCombOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query takes no id and sends only sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_QryCombOrder(int sequenceid);
        
        /// <summary>
        /// Run sends the id and nothing else.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_RunCombOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop has the same arguments as run but binds to a different export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_StopCombOrder(string id, int sequenceid);
        
        /// <summary>
        /// Manual sends the full S03CombOrder instead of an id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S03_ManualCombOrder(S03CombOrder para, int sequenceid);
        #endregion


        #region //SK_S04
        /// <summary>
        /// S04 basket add reuses stS01SpotBasket under the array-plus-count rule.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_AddSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Delete sends both the name and the rows, as add does.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_DelSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Update uses the same three-part basket signature.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_UptSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Query sends the basket name only.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_QrySpotBasket(string name, int sequenceid);
        
        /// <summary>
        /// The S01 to S07 families take no node. Every S09 to S33 call in this class takes node as
        /// its first argument.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_AddTWAPOrder(S04TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Update takes the full S04TWAPOrder with no separate id, unlike the S01 comb-order
        /// update.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_UptTWAPOrder(S04TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// TWAP delete goes by id string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_DelTWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// TWAP query sends only sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_QryTWAPOrder(int sequenceid);
        
        /// <summary>
        /// Run sends the id string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_RunTWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop sends the id string to its own export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_StopTWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// S04 has its own S04TPOVOrder type, while S05 and S07 share S05TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_AddTPOVOrder(S04TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Update carries the full S04TPOVOrder, with no separate id argument.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_UptTPOVOrder(S04TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// TPOV delete goes by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_DelTPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// TPOV query has no filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_QryTPOVOrder(int sequenceid);
        
        /// <summary>
        /// Run TPOV by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_RunTPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop TPOV by id, with the same shape as run.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S04_StopTPOVOrder(string id, int sequenceid);
   
        #endregion
        #region //SK_S05

        /// <summary>
        /// The S05 order types are reused by the S07 calls of the same names: TPOV, TWAP, VWAP,
        /// VWAPPLUS and TWAPPLUS. A layout change here changes what both families send.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_AddTWAPOVOrder(S05TWAPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the whole S05TWAPOVOrder, with no separate id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptTWAPOVOrder(S05TWAPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_DelTWAPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query with only sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryTWAPOVOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_RunTWAPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_StopTWAPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// S05 TPOV add sends an S05TPOVOrder, the same type used by the S07 TPOV calls.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_AddTPOVOrder(S05TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Update takes the full S05TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptTPOVOrder(S05TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_DelTPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query without a filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryTPOVOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_RunTPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_StopTPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// TWAP add sends an S05TWAPOrder, which the S07 TWAP calls reuse.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_AddTWAPOrder(S05TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptTWAPOrder(S05TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_DelTWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query without a filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryTWAPOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_RunTWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_StopTWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Volume query takes an id, and the int result is all the call itself returns.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryTWAPOrderVolume(string id, int sequenceid);
        
        /// <summary>
        /// Detail query has the same id-only shape as the volume query but is a separate export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryTWAPOrderVolumeDetail(string id, int sequenceid);
        
        /// <summary>
        /// Detail update takes an S05OrderVolumeDetail rather than an id string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptTWAPOrderVolumeDetail(S05OrderVolumeDetail para, int sequenceid);
        
        /// <summary>
        /// TWAPPLUS add sends an S05TWAPPLUSOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_AddTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full S05TWAPPLUSOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_DelTWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query without a filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryTWAPPLUSOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_RunTWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_StopTWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// The position of PLUS here differs from the VWAPPLUS calls: QryTWAPOrderPLUSVolume here,
        /// QryVWAPPLUSOrderVolume further down. The method name is the binding, so it cannot be
        /// normalised unless a matching EntryPoint is added.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryTWAPOrderPLUSVolume(string id, int sequenceid);
        
        /// <summary>
        /// Detail query for the PLUS order keeps PLUS after Order, matching the volume query above
        /// it.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryTWAPOrderPLUSVolumeDetail(string id, int sequenceid);
        
        /// <summary>
        /// This shares S05OrderVolumeDetail with UptTWAPOrderVolumeDetail. A layout change to that
        /// type alters what both the plain and the PLUS detail updates send.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptTWAPOrderPLUSVolumeDetail(S05OrderVolumeDetail para, int sequenceid);
        
        /// <summary>
        /// VWAP add sends an S05VWAPOrder, also used by the S07 VWAP calls.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_AddVWAPOrder(S05VWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the whole S05VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptVWAPOrder(S05VWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_DelVWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query with only sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryVWAPOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_RunVWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_StopVWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// VWAP volume query by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryVWAPOrderVolume(string id, int sequenceid);
        
        /// <summary>
        /// VWAP detail query by id. No VWAP detail update is declared beside it.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryVWAPOrderVolumeDetail(string id, int sequenceid);
        
        /// <summary>
        /// VWAPPLUS add sends an S05VWAPPLUSOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_AddVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full S05VWAPPLUSOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_UptVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_DelVWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query without a filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryVWAPPLUSOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_RunVWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_StopVWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// Here PLUS sits right after VWAP, unlike the TWAP PLUS volume query.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryVWAPPLUSOrderVolume(string id, int sequenceid);
        
        /// <summary>
        /// Detail query with the VWAPPLUS spelling, taking an id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S05_QryVWAPPLUSOrderVolumeDetail(string id, int sequenceid);

        #endregion


        #region //SK_S06

        /// <summary>
        /// S06 basket add has the same signature as S01 and S04 but its own export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_AddSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Delete sends the name and rows.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_DelSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Update sends the name and rows.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_UptSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        
        /// <summary>
        /// Query by name only.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_QrySpotBasket(string name, int sequenceid);
        
        /// <summary>
        /// S06 instrument add reuses SK_S01Instrument.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_AddInstrument(SK_S01Instrument para, int sequenceid);
        
        /// <summary>
        /// Delete by id, as in S01.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_DelInstrument(string id, int sequenceid);
        
        /// <summary>
        /// Update sends the full SK_S01Instrument.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_UptInstrument(SK_S01Instrument para, int sequenceid);
        
        /// <summary>
        /// The query names its string id where S01 names it name; both are one ANSI string.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_QryInstrument(string id, int sequenceid);
        
        /// <summary>
        /// Comb-order add reuses stS01CombOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_AddCombOrder(stS01CombOrder para, int sequenceid);
        
        /// <summary>
        /// Like the S01 update, this passes the id separately from the structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_UptCombOrder(string id, stS01CombOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_DelCombOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query with only sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_QryCombOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_RunCombOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_StopCombOrder(string id, int sequenceid);
        
        /// <summary>
        /// Manual sends the full stS01CombOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_ManualCombOrder(stS01CombOrder para, int sequenceid);
        
        /// <summary>
        /// Fee add reuses S01FeeParam under the array-plus-count rule.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        
        /// <summary>
        /// Fee delete sends rows, not keys.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_DelFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        
        /// <summary>
        /// Fee update has the same shape as add and delete.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        
        /// <summary>
        /// Fee query takes only sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S06_QryFeeParam(int sequenceid);

        #endregion


        #region //SK_S07

        /// <summary>
        /// This takes S05TPOVOrder, the same type as ReqSK_S05_AddTPOVOrder; only the export
        /// differs.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_AddTPOVOrder(S05TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full S05TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_UptTPOVOrder(S05TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_DelTPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query without a filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryTPOVOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_RunTPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_StopTPOVOrder(string id, int sequenceid);
        
        /// <summary>
        /// S07TPOVVAOrder is the one order type in this family not shared with S05.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_AddTPOVVAOrder(S07TPOVVAOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full S07TPOVVAOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_UptTPOVVAOrder(S07TPOVVAOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_DelTPOVVAOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query with only sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryTPOVVAOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_RunTPOVVAOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_StopTPOVVAOrder(string id, int sequenceid);
        
        /// <summary>
        /// S07 TWAP add reuses S05TWAPOrder but binds to the S07 export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_AddTWAPOrder(S05TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full S05TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_UptTWAPOrder(S05TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_DelTWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query without a filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryTWAPOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_RunTWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_StopTWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Volume query by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryTWAPOrderVolume(string id, int sequenceid);
        
        /// <summary>
        /// Volume detail query by id. No S07 detail update is declared.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryTWAPOrderVolumeDetail(string id, int sequenceid);
        
        /// <summary>
        /// S07 VWAP add reuses S05VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_AddVWAPOrder(S05VWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_UptVWAPOrder(S05VWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_DelVWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query without a filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryVWAPOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_RunVWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_StopVWAPOrder(string id, int sequenceid);
        
        /// <summary>
        /// VWAP volume query by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryVWAPOrderVolume(string id, int sequenceid);
        
        /// <summary>
        /// VWAP detail query by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryVWAPOrderVolumeDetail(string id, int sequenceid);
        
        /// <summary>
        /// S07 VWAPPLUS add reuses S05VWAPPLUSOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_AddVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_UptVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_DelVWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query without a filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryVWAPPLUSOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_RunVWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// Stop by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_StopVWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// Volume query with the VWAPPLUS spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryVWAPPLUSOrderVolume(string id, int sequenceid);
        
        /// <summary>
        /// Detail query with the VWAPPLUS spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryVWAPPLUSOrderVolumeDetail(string id, int sequenceid);
        
        /// <summary>
        /// S07 TWAPPLUS add reuses S05TWAPPLUSOrder. No PLUS volume queries are declared for S07.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_AddTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_UptTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_DelTWAPPLUSOrder(string id, int sequenceid);
        
        /// <summary>
        /// Query without a filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_QryTWAPPLUSOrder(int sequenceid);
        
        /// <summary>
        /// Run by id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_RunTWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// Stop by id, the last S07 declaration.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S07_StopTWAPPLUSOrder(string id, int sequenceid);

    
        #endregion


        #region SK_S13
        //客户端快捷交易服务
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_AddTWAPOrder(string node, S134TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// S13 and S14 share the S134 types for TWAP, VWAP, iceberg and TPOV orders. A layout
        /// change to any of them changes what both families send.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_UptTWAPOrder(string node, S134TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// node and id are both strings. Swapping them still compiles and sends each value in the
        /// other's place.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_DelTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query takes the node but no id, so it cannot narrow to one order through its arguments.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_QryTWAPOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run takes node then id, the same order as delete, end and stop.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_RunTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// End and Stop are separate exports with identical arguments. Using one for the other
        /// compiles and calls a different native function.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_EndTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop takes the same node and id as end but binds to a separate export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_StopTWAPOrder(string node, string id, int sequenceid);
 
        /// <summary>
        /// S17 and S18 share the S178 types for TWAP and VWAP orders.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_AddTWAPOrder(string node, S178TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Update takes node and the full S178TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_UptTWAPOrder(string node, S178TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Delete takes node then id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_DelTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query takes only node and sequenceid.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_QryTWAPOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_RunTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_EndTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_StopTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// S18 TWAP add uses the same S178TWAPOrder as S17 but its own export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_AddTWAPOrder(string node, S178TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full S178TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_UptTWAPOrder(string node, S178TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_DelTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_QryTWAPOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_RunTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_EndTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_StopTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Iceberg add takes S134StSTICEOrder, shared with the S14 iceberg calls.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_AddICEOrder(string node, S134StSTICEOrder para, int sequenceid);

        /// <summary>
        /// Update and query are spelled UptICEPOrder and QryICEPOrder here, while add, delete, run,
        /// end and stop use ICEOrder. No EntryPoint is given, so each method name is the exported
        /// symbol it binds to. Renaming one to match the others makes its first call throw
        /// EntryPointNotFoundException.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_UptICEPOrder(string node, S134StSTICEOrder para, int sequenceid);
     
        /// <summary>
        /// Delete uses the ICEOrder spelling without P.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_DelICEOrder(string node, string id, int sequenceid);

        /// <summary>
        /// Query uses the ICEPOrder spelling, with node only.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_QryICEPOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run uses the ICEOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_RunICEOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// End uses the ICEOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_EndICEOrder(string node, string id, int sequenceid);

        
        /// <summary>
        /// Stop uses the ICEOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_StopICEOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// TPOV add takes node and S134TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_AddTPOVOrder(string node, S134TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full S134TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_UptTPOVOrder(string node, S134TPOVOrder para, int sequenceid);
     
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_DelTPOVOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_QryTPOVOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_RunTPOVOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_EndTPOVOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_StopTPOVOrder(string node, string id, int sequenceid);


        /// <summary>
        /// VWAP add takes node and S134VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_AddVWAPOrder(string node, S134VWAPOrder para, int sequenceid);

        /// <summary>
        /// Update sends the full S134VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_UptVWAPOrder(string node, S134VWAPOrder para, int sequenceid);
  
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_DelVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_QryVWAPOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_RunVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_EndVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S13_StopVWAPOrder(string node, string id, int sequenceid);
        #endregion

        #region//SK_S14

        /// <summary>
        /// S14 TWAP add uses the S134TWAPOrder shared with S13.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_AddTWAPOrder(string node, S134TWAPOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full structure after node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_UptTWAPOrder(string node, S134TWAPOrder para, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_DelTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_QryTWAPOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_RunTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_EndTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_StopTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// S14 VWAP add uses S134VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_AddVWAPOrder(string node, S134VWAPOrder para, int sequenceid);
     
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_UptVWAPOrder(string node, S134VWAPOrder para, int sequenceid);
       
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_DelVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_QryVWAPOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_RunVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_EndVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_StopVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// This S18 call sits in the S14 region, but regions do not affect compilation; it binds by
        /// its own name.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_AddVWAPOrder(string node, S178VWAPOrder para, int sequenceid);
        
        /// <summary>
        /// S18 VWAP update sends the full S178VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_UptVWAPOrder(string node, S178VWAPOrder para, int sequenceid);
    
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_DelVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_QryVWAPOrder(string node, int sequenceid);
     
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_RunVWAPOrder(string node, string id, int sequenceid);
    
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_EndVWAPOrder(string node, string id, int sequenceid);
   
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S18_StopVWAPOrder(string node, string id, int sequenceid);
         
        /// <summary>
        /// S17 VWAP add uses the same S178VWAPOrder as S18.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_AddVWAPOrder(string node, S178VWAPOrder para, int sequenceid);

        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_UptVWAPOrder(string node, S178VWAPOrder para, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_DelVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_QryVWAPOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_RunVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_EndVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S17_StopVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// S14 iceberg add takes S134StSTICEOrder, shared with S13.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_AddICEOrder(string node, S134StSTICEOrder para, int sequenceid);
        
        /// <summary>
        /// This follows the same binding rule as the S13 iceberg calls. The ICEP spelling of update
        /// and query is the exported name and must stay as written.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_UptICEPOrder(string node, S134StSTICEOrder para, int sequenceid);
        
        /// <summary>
        /// Delete uses the ICEOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_DelICEOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query uses the ICEPOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_QryICEPOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run uses the ICEOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_RunICEOrder(string node, string id, int sequenceid);
  
        /// <summary>
        /// End uses the ICEOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_EndICEOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop uses the ICEOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_StopICEOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// S14 TPOV add takes S134TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_AddTPOVOrder(string node, S134TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_UptTPOVOrder(string node, S134TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_DelTPOVOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_QryTPOVOrder(string node, int sequenceid);
        
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_RunTPOVOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_EndTPOVOrder(string node, string id, int sequenceid);
 
        /// <summary>
        /// Stop by node and id, the last S14 declaration.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S14_StopTPOVOrder(string node, string id, int sequenceid);

        #endregion

        #region //目标委托
        /// <summary>
        /// stCondOrder2 is the request type for S09, S10, S32 and S33 alike. Cancel and Del are
        /// separate exports that take the same arguments.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S09_AddCondOrder(string node, stCondOrder2 para, int sequenceid);
        
        /// <summary>
        /// Cancel takes node and id, the same arguments as delete, but binds to a different export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S09_CancelCondOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Delete takes the same arguments as cancel, so confusing the two compiles without
        /// complaint.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S09_DelCondOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Query takes node only, with no id filter.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S09_QryCondOrder(string node, int sequenceid);
        
        /// <summary>
        /// Stock limit queries are declared for S09 and S32, and margin limit queries for S10 and
        /// S33. Each name is its own export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S09_QryStockCondOrderLimit(string node, int sequenceid);
        
        /// <summary>
        /// The rapid stock-limit query is a separate export with the same node-only shape.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S09_QryStockRapidCondOrderLimit(string node, int sequenceid);
        
        /// <summary>
        /// S10 add sends the shared stCondOrder2 after node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S10_AddCondOrder(string node, stCondOrder2 para, int sequenceid);
        
        /// <summary>
        /// Cancel by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S10_CancelCondOrder(string node, string id, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S10_DelCondOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S10_QryCondOrder(string node, int sequenceid);
     
        /// <summary>
        /// The margin limit query has the same node-only shape as the S09 stock one.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S10_QryMarginCondOrderLimit(string node, int sequenceid);
     
        /// <summary>
        /// The rapid margin limit query is its own export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S10_QryMarginRapidCondOrderLimit(string node, int sequenceid);
        #endregion


        #region //持仓管理
        /// <summary>
        /// stPosMan serves S11 and S12, while S26 and S27 use stPosMan2. Requests from one pair
        /// cannot be passed to the other.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_AddPosMan(string node, stPosMan para, int sequenceid);

        /// <summary>
        /// Update sends the full stPosMan after node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_UptPosMan(string node, stPosMan para, int sequenceid);

        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_RunPosMan(string node, string id, int sequenceid);

        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_StopPosMan(string node, string id, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_DelPosMan(string node, string id, int sequenceid);

        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_QryPosMan(string node, int sequenceid);

        /// <summary>
        /// AddAndRun is a single export of its own, not an Add call followed by a Run call from
        /// this side.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S11_AddAndRunPosMan(string node, stPosMan para, int sequenceid);

        /// <summary>
        /// S12 add uses the same stPosMan as S11.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_AddPosMan(string node, stPosMan para, int sequenceid);

        /// <summary>
        /// Update sends the full stPosMan.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_UptPosMan(string node, stPosMan para, int sequenceid);

        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_RunPosMan(string node, string id, int sequenceid);

        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_StopPosMan(string node, string id, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_DelPosMan(string node, string id, int sequenceid);
  
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_QryPosMan(string node, int sequenceid);

        /// <summary>
        /// AddAndRun sends the full stPosMan in one export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S12_AddAndRunPosMan(string node, stPosMan para, int sequenceid);
        #endregion

        #region //会话命令
        /// <summary>
        /// All four session commands, query included, take the whole reqSkywayCommand rather than
        /// an id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ACCT_AddCommand(reqSkywayCommand para, int sequenceid);

        /// <summary>
        /// Update sends the whole reqSkywayCommand and no node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ACCT_UptCommand(reqSkywayCommand para, int sequenceid);
     
        /// <summary>
        /// Delete passes the full structure, not an id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ACCT_DelCommand(reqSkywayCommand para, int sequenceid);
        
        /// <summary>
        /// Query also passes the full structure, so any filtering travels inside it.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ACCT_QryCommand(reqSkywayCommand para, int sequenceid);
        
        #endregion

        #region //用户自定义数据
        /// <summary>
        /// Add sends a whole stUserDefineMsg, with no node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_AddUserDefineMsg(stUserDefineMsg para, int sequenceid);

        /// <summary>
        /// Update sends the full structure, as add does.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_UptUserDefineMsg(stUserDefineMsg para, int sequenceid);
     
        /// <summary>
        /// Delete goes by id and query by key, both as plain ANSI strings. Add and update pass the
        /// whole stUserDefineMsg.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_DelUserDefineMsg(string id, int sequenceid);
      
        /// <summary>
        /// Query takes a string named key. Its name does not affect how it is marshaled.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_QryUserDefineMsg(string key, int sequenceid);
      
        #endregion

        #region //网格交易
        /// <summary>
        /// stGridTrade is used by S15 and S16, and stGridTrade2 by S19 and S20.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_AddGridTrade(string node, stGridTrade para, int sequenceid);

        /// <summary>
        /// Update sends the full stGridTrade after node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_UptGridTrade(string node, stGridTrade para, int sequenceid);

        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_RunGridTrade(string node, string id, int sequenceid);
    
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_DelGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// End by node and id, a separate export from stop.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_EndGridTrade(string node, string id, int sequenceid);
    
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_StopGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// AddAndRun sends the full stGridTrade in one export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S15_AddAndRunGridTrade(string node, stGridTrade para, int sequenceid);
  
        /// <summary>
        /// S19 add takes stGridTrade2, which cannot be passed where stGridTrade is expected.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_AddGridTrade(string node, stGridTrade2 para, int sequenceid);
  
        /// <summary>
        /// Update sends the full stGridTrade2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_UptGridTrade(string node, stGridTrade2 para, int sequenceid);
 
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_RunGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_DelGridTrade(string node, string id, int sequenceid);
   
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_EndGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_StopGridTrade(string node, string id, int sequenceid);
 
        /// <summary>
        /// AddAndRun sends the full stGridTrade2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S19_AddAndRunGridTrade(string node, stGridTrade2 para, int sequenceid);

        /// <summary>
        /// S16 add uses the same stGridTrade as S15.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_AddGridTrade(string node, stGridTrade para, int sequenceid);
     
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_RunGridTrade(string node, string id, int sequenceid);
      
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_DelGridTrade(string node, string id, int sequenceid);
      
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_EndGridTrade(string node, string id, int sequenceid);
    
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_StopGridTrade(string node, string id, int sequenceid);
       
        /// <summary>
        /// AddAndRun sends the full stGridTrade.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_AddAndRunGridTrade(string node, stGridTrade para, int sequenceid);
     
        /// <summary>
        /// Update sits after AddAndRun here. Declaration order has no effect on binding.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_UptGridTrade(string node, stGridTrade para, int sequenceid);
       
        /// <summary>
        /// Query takes node only.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S16_QryGridTrade(string node, int sequenceid);
        
        /// <summary>
        /// S20 add uses stGridTrade2, like S19.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_AddGridTrade(string node, stGridTrade2 para, int sequenceid);
        
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_RunGridTrade(string node, string id, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_DelGridTrade(string node, string id, int sequenceid);
    
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_EndGridTrade(string node, string id, int sequenceid);
    
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_StopGridTrade(string node, string id, int sequenceid);
       
        /// <summary>
        /// AddAndRun sends the full stGridTrade2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S20_AddAndRunGridTrade(string node, stGridTrade2 para, int sequenceid);
        #endregion

        #region //自动还款
        /// <summary>
        /// S21, S28 and S29 each have their own request type (stAutoDebt, stAutoDebt2,
        /// stAutoDebt3), so a request built for one cannot be passed to another.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_AddAutoDebt(string node, stAutoDebt para, int sequenceid);
      
        /// <summary>
        /// Update sends the full stAutoDebt.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_UptAutoDebt(string node, stAutoDebt para, int sequenceid);
      
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_DelAutoDebt(string node, string id, int sequenceid);
      
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_QryAutoDebt(string node, int sequenceid);
     
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_RunAutoDebt(string node, string id, int sequenceid);

        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_EndAutoDebt(string node, string id, int sequenceid);
    
        /// <summary>
        /// AddAndRun sends the full stAutoDebt in one export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S21_AddAndRunAutoDebt(string node, stAutoDebt para, int sequenceid);
     
        /// <summary>
        /// S28 add takes stAutoDebt2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_AddAutoDebt(string node, stAutoDebt2 para, int sequenceid);
      
        /// <summary>
        /// Update sends the full stAutoDebt2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_UptAutoDebt(string node, stAutoDebt2 para, int sequenceid);
      
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_DelAutoDebt(string node, string id, int sequenceid);

        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_QryAutoDebt(string node, int sequenceid);
     
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_RunAutoDebt(string node, string id, int sequenceid);

        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_EndAutoDebt(string node, string id, int sequenceid);
     
        /// <summary>
        /// AddAndRun sends the full stAutoDebt2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S28_AddAndRunAutoDebt(string node, stAutoDebt2 para, int sequenceid);
     
        /// <summary>
        /// S29 add takes stAutoDebt3.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_AddAutoDebt(string node, stAutoDebt3 para, int sequenceid);
     
        /// <summary>
        /// Update sends the full stAutoDebt3.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_UptAutoDebt(string node, stAutoDebt3 para, int sequenceid);
    
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_DelAutoDebt(string node, string id, int sequenceid);
      
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_QryAutoDebt(string node, int sequenceid);
      
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_RunAutoDebt(string node, string id, int sequenceid);

        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_EndAutoDebt(string node, string id, int sequenceid);
     
        /// <summary>
        /// AddAndRun sends the full stAutoDebt3.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S29_AddAndRunAutoDebt(string node, stAutoDebt3 para, int sequenceid);
        #endregion

        #region//场内基金
        /// <summary>
        /// S22 and S23 share the S223 types for iceberg, TPOV, VWAP and TWAP orders.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddICEOrder(string node, S223StSTICEOrder para, int sequenceid);
        
        /// <summary>
        /// S22 updates through UptICEPOrder but queries through QryICEOrder without the P, while
        /// S23 queries through QryICEPOrder. Each spelling is a separate export and must be kept as
        /// written for its family.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_UptICEPOrder(string node, S223StSTICEOrder para, int sequenceid);
       
        /// <summary>
        /// Delete uses the ICEOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_DelICEOrder(string node, string id, int sequenceid);
       
        /// <summary>
        /// This S22 query has no P, unlike the S13, S14 and S23 iceberg queries.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_QryICEOrder(string node, int sequenceid);

        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_RunICEOrder(string node, string id, int sequenceid);
    
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_EndICEOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_StopICEOrder(string node, string id, int sequenceid);
       
        /// <summary>
        /// AddAndRun sends the full S223StSTICEOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddAndRunICEOrder(string node, S223StSTICEOrder para, int sequenceid);
        
        /// <summary>
        /// TPOV add takes S223TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
       
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_UptTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_DelTPOVOrder(string node, string id, int sequenceid);

        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_QryTPOVOrder(string node, int sequenceid);
     
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_RunTPOVOrder(string node, string id, int sequenceid);
       
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_EndTPOVOrder(string node, string id, int sequenceid);

        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_StopTPOVOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// AddAndRun sends the full S223TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddAndRunTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
        
        /// <summary>
        /// VWAP add takes S223VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
       
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_UptVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
      
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_DelVWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_QryVWAPOrder(string node, int sequenceid);
      
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_RunVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_EndVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_StopVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// AddAndRun sends the full S223VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddAndRunVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
        
        /// <summary>
        /// TWAP add takes S223TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
       
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_UptTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
       
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_DelTWAPOrder(string node, string id, int sequenceid);
       
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_QryTWAPOrder(string node, int sequenceid);
       
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_RunTWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_EndTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_StopTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// AddAndRun sends the full S223TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S22_AddAndRunTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
      
        /// <summary>
        /// S23 iceberg add shares S223StSTICEOrder with S22.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddICEOrder(string node, S223StSTICEOrder para, int sequenceid);
     
        /// <summary>
        /// Update uses the ICEP spelling, as S22 does.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_UptICEPOrder(string node, S223StSTICEOrder para, int sequenceid);

        /// <summary>
        /// Delete uses the ICEOrder spelling.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_DelICEOrder(string node, string id, int sequenceid);
    
        /// <summary>
        /// The query keeps the P here, unlike the S22 query.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_QryICEPOrder(string node, int sequenceid);
      
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_RunICEOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_EndICEOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// AddAndRun sends the full S223StSTICEOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddAndRunICEOrder(string node, S223StSTICEOrder para, int sequenceid);
    
        /// <summary>
        /// Stop by node and id, declared after AddAndRun.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_StopICEOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// TPOV add takes S223TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
 
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_UptTPOVOrder(string node, S223TPOVOrder para, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_DelTPOVOrder(string node, string id, int sequenceid);
  
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_QryTPOVOrder(string node, int sequenceid);
   
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_RunTPOVOrder(string node, string id, int sequenceid);
  
        /// <summary>
        /// The blank line between the attribute and the method does not detach them. The attribute
        /// still applies to ReqSK_S23_EndTPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]

        public extern static int ReqSK_S23_EndTPOVOrder(string node, string id, int sequenceid);

        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_StopTPOVOrder(string node, string id, int sequenceid);

        /// <summary>
        /// AddAndRun sends the full S223TPOVOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddAndRunTPOVOrder(string node, S223TPOVOrder para, int sequenceid);

        /// <summary>
        /// VWAP add takes S223VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
   
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_UptVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
  
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_DelVWAPOrder(string node, string id, int sequenceid);
  
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_QryVWAPOrder(string node, int sequenceid);
     
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_RunVWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_EndVWAPOrder(string node, string id, int sequenceid);
   
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_StopVWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// AddAndRun sends the full S223VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddAndRunVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
        
        /// <summary>
        /// TWAP add takes S223TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
      
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_UptTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
       
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_DelTWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_QryTWAPOrder(string node, int sequenceid);
      
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_RunTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_EndTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_StopTWAPOrder(string node, string id, int sequenceid);
        
        /// <summary>
        /// AddAndRun sends the full S223TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S23_AddAndRunTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
  
        /// <summary>
        /// S24 and S25 share S245TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_AddTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
     
        /// <summary>
        /// AddAndRun is declared before update here. Order has no effect on binding.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_AddAndRunTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
   
        /// <summary>
        /// Update sends the full S245TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_UptTWAPOrder(string node, S245TWAPOrder para, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_DelTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_QryTWAPOrder(string node, int sequenceid);
      
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_RunTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_EndTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S24_StopTWAPOrder(string node, string id, int sequenceid);
    
        /// <summary>
        /// S25 add shares S245TWAPOrder with S24.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_AddTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
     
        /// <summary>
        /// AddAndRun sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_AddAndRunTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
     
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_UptTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
      
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_DelTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_QryTWAPOrder(string node, int sequenceid);
     
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_RunTWAPOrder(string node, string id, int sequenceid);
       
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_EndTWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S25_StopTWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// S26 and S27 share stPosMan2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_AddPosMan(string node, stPosMan2 para, int sequenceid);
        
        /// <summary>
        /// Update sends the full stPosMan2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_UptPosMan(string node, stPosMan2 para, int sequenceid);
   
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_RunPosMan(string node, string id, int sequenceid);
      
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_StopPosMan(string node, string id, int sequenceid);
     
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_DelPosMan(string node, string id, int sequenceid);
     
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_QryPosMan(string node, int sequenceid);
        
        /// <summary>
        /// AddAndRun sends the full stPosMan2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S26_AddAndRunPosMan(string node, stPosMan2 para, int sequenceid);
        
        /// <summary>
        /// S27 add uses the same stPosMan2 as S26.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_AddPosMan(string node, stPosMan2 para, int sequenceid);
    
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_UptPosMan(string node, stPosMan2 para, int sequenceid);
     
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_RunPosMan(string node, string id, int sequenceid);
     
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_StopPosMan(string node, string id, int sequenceid);
      
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_DelPosMan(string node, string id, int sequenceid);
   
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_QryPosMan(string node, int sequenceid);

        /// <summary>
        /// AddAndRun sends the full stPosMan2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S27_AddAndRunPosMan(string node, stPosMan2 para, int sequenceid);
   
        /// <summary>
        /// S30 and S31 share the S3031 TWAP and VWAP types.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_AddTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
    
        /// <summary>
        /// Update sends the full S3031TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_UptTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
     
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_DelTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_QryTWAPOrder(string node, int sequenceid);
 
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_RunTWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_EndTWAPOrder(string node, string id, int sequenceid);
    
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_StopTWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// AddAndRun sends the full S3031TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_AddAndRunTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
   
        /// <summary>
        /// S31 TWAP add uses the same type as S30.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_AddTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
     
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_UptTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
     
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_DelTWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_QryTWAPOrder(string node, int sequenceid);
  
        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_RunTWAPOrder(string node, string id, int sequenceid);
    
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_EndTWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_StopTWAPOrder(string node, string id, int sequenceid);
  
        /// <summary>
        /// AddAndRun sends the full S3031TWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_AddAndRunTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
    
        /// <summary>
        /// S30 VWAP add takes S3031VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_AddVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
  
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_UptVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
   
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_DelVWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_QryVWAPOrder(string node, int sequenceid);

        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_RunVWAPOrder(string node, string id, int sequenceid);
  
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_EndVWAPOrder(string node, string id, int sequenceid);
   
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_StopVWAPOrder(string node, string id, int sequenceid);
    
        /// <summary>
        /// AddAndRun sends the full S3031VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S30_AddAndRunVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
    
        /// <summary>
        /// S31 VWAP add shares S3031VWAPOrder with S30.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_AddVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
       
        /// <summary>
        /// Update sends the full structure.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_UptVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);

        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_DelVWAPOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_QryVWAPOrder(string node, int sequenceid);

        /// <summary>
        /// Run by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_RunVWAPOrder(string node, string id, int sequenceid);
   
        /// <summary>
        /// End by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_EndVWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// Stop by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_StopVWAPOrder(string node, string id, int sequenceid);
      
        /// <summary>
        /// AddAndRun sends the full S3031VWAPOrder.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S31_AddAndRunVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);

        /// <summary>
        /// This uses the same stCondOrder2 as S09 and S10.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_AddCondOrder(string node, stCondOrder2 para, int sequenceid);
   
        /// <summary>
        /// Cancel by node and id, a different export from delete.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_CancelCondOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_DelCondOrder(string node, string id, int sequenceid);
     
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_QryCondOrder(string node, int sequenceid);
     
        /// <summary>
        /// S32 stock limit query with the same shape as the S09 one.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_QryStockCondOrderLimit(string node, int sequenceid);

        /// <summary>
        /// Rapid stock limit query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_QryStockRapidCondOrderLimit(string node, int sequenceid);

        /// <summary>
        /// S33 add also sends stCondOrder2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_AddCondOrder(string node, stCondOrder2 para, int sequenceid);
        
        /// <summary>
        /// Cancel by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_CancelCondOrder(string node, string id, int sequenceid);
       
        /// <summary>
        /// Delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_DelCondOrder(string node, string id, int sequenceid);
       
        /// <summary>
        /// Query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_QryCondOrder(string node, int sequenceid);
      
        /// <summary>
        /// S33 margin limit query, matching S10 in shape.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_QryMarginCondOrderLimit(string node, int sequenceid);
     
        /// <summary>
        /// Rapid margin limit query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_QryMarginRapidCondOrderLimit(string node, int sequenceid);
        #endregion
        #region 快速登录与 S32/S33 快速条件单、Deep 母单 (调用方所用的导出)
        /// <summary>
        /// body is a single ANSI string whose structure this declaration does not check. Whatever
        /// text the caller builds is sent as is, after node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Deep_S_InsertOrder(string node, string body, int sequenceid);

        /// <summary>
        /// Operate shares the node-plus-body shape, so only the export name separates it from
        /// insert.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Deep_S_OperateOrder(string node, string body, int sequenceid);

        /// <summary>
        /// Order query also passes a body string rather than sending only node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Deep_S_QryOrder(string node, string body, int sequenceid);

        /// <summary>
        /// Child-order query takes node and body like the others in this group.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Deep_S_QryChildOrder(string node, string body, int sequenceid);

        /// <summary>
        /// Permission query with the node-plus-body shape.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Deep_S_QryPermission(string node, string body, int sequenceid);

        /// <summary>
        /// Performance query, one of two with this shape that differ only by export name.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Deep_S_QryPerformanceTZero(string node, string body, int sequenceid);

        /// <summary>
        /// The second performance query, with the same arguments as the one above.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Deep_S_QryPerformanceTwap(string node, string body, int sequenceid);

        /// <summary>
        /// Final-verified parent-order query, with node and body.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Deep_S_QryParentOrderFinalVerified(string node, string body, int sequenceid);

        /// <summary>
        /// Parent-order modify has the same node-plus-body shape as operate, but binds to its own
        /// export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_Deep_S_ParentOrderModify(string node, string body, int sequenceid);

        /// <summary>
        /// Fast variant of ReqSK_ISSTOCKINIT, with the same single sequenceid argument and a
        /// different export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_ISSTOCKINIT_Fast(int sequenceid);

        /// <summary>
        /// Fast add has the same arguments as ReqSK_S32_AddCondOrder. Swapping the two compiles and
        /// calls the other export.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_AddCondOrder_Fast(string node, stCondOrder2 para, int sequenceid);

        /// <summary>
        /// Fast cancel by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_CancelCondOrder_Fast(string node, string id, int sequenceid);

        /// <summary>
        /// Fast delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_DelCondOrder_Fast(string node, string id, int sequenceid);

        /// <summary>
        /// Fast query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_QryCondOrder_Fast(string node, int sequenceid);

        /// <summary>
        /// Only the rapid limit query has a _Fast form for S32 here.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S32_QryStockRapidCondOrderLimit_Fast(string node, int sequenceid);

        /// <summary>
        /// Fast S33 add sends the same stCondOrder2.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_AddCondOrder_Fast(string node, stCondOrder2 para, int sequenceid);

        /// <summary>
        /// Fast cancel by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_CancelCondOrder_Fast(string node, string id, int sequenceid);

        /// <summary>
        /// Fast delete by node and id.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_DelCondOrder_Fast(string node, string id, int sequenceid);

        /// <summary>
        /// Fast query by node.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_QryCondOrder_Fast(string node, int sequenceid);

        /// <summary>
        /// Only the rapid margin limit query has a _Fast form for S33 here.
        /// </summary>
        [DllImport(dllName: SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public extern static int ReqSK_S33_QryMarginRapidCondOrderLimit_Fast(string node, int sequenceid);
        #endregion
    }

}
