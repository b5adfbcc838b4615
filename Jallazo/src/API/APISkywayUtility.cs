/*
 * Declares the managed entry points into one native library as static extern methods. The .NET
 * runtime binds each method by name to an export of that library on its first call, using the
 * cdecl convention. Each call flows one way: strings, records and arrays are marshalled from
 * managed memory into native arguments, the native routine runs on the calling thread, and an int
 * comes back unchanged. No state is kept here, so any session, login or strategy state must live
 * inside the native library between calls. Every entry except ReqSK_Init and ReqSK_Exit ends with
 * a sequence id chosen by the caller.
 */
using Jallazo.Common.structs;
using System.Runtime.InteropServices;

namespace Jallazo.API
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, and it has no instance
    /// members; callers use the static methods directly. No attribute sets EntryPoint, so each
    /// method's C# name is the exact export name the runtime looks up. Renaming a method makes its
    /// first call throw EntryPointNotFoundException.
    /// </summary>
    class APISkywayUtility
    {
        /// <summary>
        /// Every DllImport attribute below uses this constant, so this one value decides which
        /// library all entries load. The runtime loads the library lazily, on the first call of any
        /// entry, and searches the usual locations starting with the application directory. If the
        /// library cannot be found, that first call throws DllNotFoundException; touching the class
        /// does not fail on its own.
        /// </summary>
        private const string SkywayDllName = "WinDll.dll";

        /// <summary>
        /// 初始化 服务器
        /// </summary>
        /// <param name="ip">IP地址</param>
        /// <param name="sendport">发送端口</param>
        /// <param name="recvport">接收端口</param>
        /// <param name="guser">BootGID</param>
        /// <param name="cSystem">当前系统类型；弃用</param>
        /// <param name="callbacks">事件回调</param>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Init(string ip, int sendport, int recvport, string guser, char cSystem, ApiSkywayCallbacks callbacks);

        /// <summary>
        /// 程序退出
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Exit();

        #region 登录
        /// <summary>
        /// 一键登录
        /// </summary>
        /// <param name="loginfields">登录参数</param>
        /// <param name="sequenceid">请求ID，用户可自定义</param>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginAll(stLoginFields loginfields, int sequenceid);

        /// <summary>
        /// 现货柜台登录
        /// </summary>
        /// <param name="fld">请求登录参数</param>
        /// <param name="pushtradeaddress">推送交易地址</param>
        /// <param name="sequenceid">请求ID，用户可自定义</param>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginStock(CTORATstpReqUserLoginField fld, string pushtradeaddress, int sequenceid);

        /// <summary>
        /// 期货柜台登录
        /// </summary>
        /// <param name="req">请求登录参数</param>
        /// <param name="auth">鉴权</param>
        /// <param name="pushtradeaddress">推送交易地址</param>
        /// <param name="sequenceid">请求ID，用户可自定义</param>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginFuture(CThostFtdcReqUserLoginField req,
                                                    CThostFtdcReqAuthenticateField auth,
                                                    string pushtradeaddress,
                                                    int sequenceid);

        /// <summary>
        /// 信用柜台登录
        /// </summary>
        /// <param name="req">请求登录参数</param>
        /// <param name="pushtradeaddress">推送交易地址</param>
        /// <param name="sequenceid">请求ID，用户可自定义</param>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginMargin(CTORATstpCreditReqUserLoginField req, string pushtradeaddress, int sequenceid);

        /// <summary>
        /// SKSYS系统登录
        /// </summary>
        /// <param name="req">请求登录参数</param>
        /// <param name="sequenceid">请求ID，用户可自定义</param>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogSysLogin(stLogSysLogin req, int sequenceid);
        #endregion

        #region 退出

        /// <summary>
        /// The logout entries pass only a sequence id, so which session each one ends must be
        /// decided by state the native library holds, not by anything sent here. As with every
        /// entry, the returned int goes back to the caller as is, and this class gives it no
        /// meaning.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutAll(int sequenceid);
        /// <summary>
        /// Cdecl means the caller pops the arguments after the call. This must match how the export
        /// was built: in a 32-bit process a mismatch corrupts the stack, while 64-bit Windows has a
        /// single convention and ignores the setting.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutStock(int sequenceid);
        /// <summary>
        /// The sequence id is an ordinary int copied by value. This class neither generates nor
        /// checks it, so using the same number for two requests is not prevented here.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutFuture(int sequenceid);
        /// <summary>
        /// Each extern call blocks the calling thread until the native routine returns. A call made
        /// from a UI thread holds that thread for the whole time.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutOption(int sequenceid);
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutMargin(int sequenceid);
        #endregion

        #region 篮子管理(公用)



        /// <summary>
        /// The name is a .NET string. Default DllImport marshalling (CharSet.Ansi) converts it to a
        /// null-terminated string in the system ANSI code page, so characters that page cannot
        /// represent are replaced or approximated during conversion. A null string arrives as a
        /// null pointer.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_AddSpotBasket(string name,
                                                                    stGSpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// The stock array is passed as a pointer to its first element, and count is passed
        /// separately. Native code learns how many records to read only from count, so count must
        /// not exceed stock.Length. For example, a three-element array with count 2 sends only the
        /// first two records.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_DelSpotBasket(string name,
                                                                    stGSpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// Update has the same shape as add and delete: the name plus an array of records and its
        /// count, not a single changed row.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_UptSpotBasket(string name,
                                                                    stGSpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// Query takes only the basket name and the sequence id. There is no output parameter, so
        /// basket records cannot come back through this call's arguments; the int result is all it
        /// returns directly.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_QrySpotBasket(string name, int sequenceid);


        /// <summary>
        /// The S01 basket query sits in this shared basket region. The S01 add, delete and update
        /// entries further down take stS01SpotBasket records, not the stGSpotBasket records used by
        /// the G entries above.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_QrySpotBasket(string name, int sequenceid);
        #endregion

        #region 合成(现货)(公用)

        #region 合成策略板块
        /// <summary>
        /// Looks up S01 instruments by a name string, while S01 instrument delete below selects by
        /// an id string. Both strings are marshalled the same way but go to different exports.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_QryInstrument(string name, int sequenceid);

        /// <summary>
        /// The three S01 basket edits share one signature, and the same signature appears again
        /// under S04 and S06. A single stS01SpotBasket array built by a caller can therefore be
        /// handed to any of these families, though each goes to a separate export.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddSpotBasket(string name,
                                                                    stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// Delete sends the same name, array and count as add, not the name alone. As with add,
        /// only the first count elements are read.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelSpotBasket(string name,
                                                                    stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptSpotBasket(string name,
                                                                    stS01SpotBasket[] stock, int count, int sequenceid);

        /// <summary>
        /// S01 instruments are added and updated as whole SK_S01Instrument values, while delete
        /// needs only an id string. The S06 family below reuses this exact record type.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddInstrument(SK_S01Instrument para, int sequenceid);

        /// <summary>
        /// Delete selects by the id string alone; a null reference becomes a null pointer in the
        /// native call.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelInstrument(string id, int sequenceid);

        /// <summary>
        /// Update has no separate id argument, unlike the S01 comb-order update. Whatever
        /// identifies the instrument to change has to be inside the record itself.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptInstrument(SK_S01Instrument para, int sequenceid);
        #endregion

        #region 合成(现货)
        /// <summary>
        /// By signature, add sends an stS01CombOrder record, update sends an id together with a
        /// record, and delete, run and stop send only an id. The caller must keep the id to reach
        /// the order later, because nothing in this class stores it.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddCombOrder(stS01CombOrder para, int sequenceid);

        /// <summary>
        /// The id travels as its own argument next to the record, and the marshaller sends both as
        /// given; nothing here checks that they agree.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptCombOrder(string id, stS01CombOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelCombOrder(string id, int sequenceid);

        /// <summary>
        /// Run and stop send only the order id and sequence id. The native library must already be
        /// able to resolve that id, because nothing else describing the order is sent.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_RunCombOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_StopCombOrder(string id, int sequenceid);

        /// <summary>
        /// Manual submission sends a full stS01CombOrder record with no id, the same type add uses.
        /// S01 declares no comb-order query entry, unlike S02, S03 and S06.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_ManualCombOrder(stS01CombOrder para, int sequenceid);

        /// <summary>
        /// Fee parameters travel as an S01FeeParam array with an explicit count, the same
        /// pointer-plus-length form as the basket entries, so count must not exceed fee.Length. The
        /// S06 family declares an identical set.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        /// <summary>
        /// The fee query takes no filter at all, only the sequence id.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_QryFeeParam(int sequenceid);

        #endregion
        #endregion

        #region 价差算法(期货/期权、跨市场股指期货)(公用)
        #region 价差策略板块
        /// <summary>
        /// S02 instrument add and delete both send a full S02Instrument record, while query selects
        /// by an id string. The S03 entries below repeat this arrangement with S03Instrument.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_AddInstrument(S02Instrument para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_DelInstrument(S02Instrument para, int sequenceid);

        /// <summary>
        /// Query selects by an id string, while delete above needed the whole record.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_QryInstrument(string id, int sequenceid);
        #endregion


        #region 价差算法(期货/期权)
        /// <summary>
        /// S02 declares only manual submission and query for comb orders; this family has no add,
        /// run, stop or delete entries.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_ManualCombOrder(S02CombOrder para, int sequenceid);

        /// <summary>
        /// Query takes only the sequence id, so it cannot name a particular order.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_QryCombOrder(int sequenceid);
        #endregion
        #endregion

        #region 价差算法/篮子价差算法(股票/指数)
        #region 价差策略板块、篮子价差策略板块
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_AddInstrument(S03Instrument para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_DelInstrument(S03Instrument para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_QryInstrument(string id, int sequenceid);
        #endregion

        #region 价差算法(股票/指数)
        /// <summary>
        /// S03 comb orders are added and submitted manually with an S03CombOrder record and are
        /// otherwise addressed by id. Unlike S01, S03 has no comb-order update entry.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_AddCombOrder(S03CombOrder para, int sequenceid);

        /// <summary>
        /// Delete, run and stop all take the string id. A null id is marshalled as a null pointer
        /// rather than being rejected in managed code.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_DelCombOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_QryCombOrder(int sequenceid);

        /// <summary>
        /// Run and stop send only the id, like their S01 counterparts.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_RunCombOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_StopCombOrder(string id, int sequenceid);

        /// <summary>
        /// Manual takes the same S03CombOrder type as add, so one record can feed either export.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_ManualCombOrder(S03CombOrder para, int sequenceid);
        #endregion

        #region 篮子价差算法(股票/指数)
        /// <summary>
        /// The S04 basket entries repeat the S01 basket signatures exactly, including the
        /// stS01SpotBasket element type, but bind to their own exports. A basket sent here
        /// therefore goes to S04, not S01.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddSpotBasket(string name,
                                                                    stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelSpotBasket(string name,
                                                                    stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptSpotBasket(string name,
                                                                    stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_QrySpotBasket(string name, int sequenceid);


        /// <summary>
        /// The S04 TWAP set follows the pattern used throughout the strategy regions. Add and
        /// update send a whole S04TWAPOrder record, delete, run and stop send an id, and query
        /// sends only the sequence id.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddTWAPOrder(S04TWAPOrder para, int sequenceid);

        /// <summary>
        /// Update sends the whole S04TWAPOrder record with no id argument, so any identifying field
        /// must be inside it.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptTWAPOrder(S04TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_QryTWAPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_RunTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_StopTWAPOrder(string id, int sequenceid);


        /// <summary>
        /// TPOV orders in S04 mirror the TWAP set one for one but use the distinct S04TPOVOrder
        /// record type. The two record kinds cannot be swapped at a call site.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddTPOVOrder(S04TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptTPOVOrder(S04TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_QryTPOVOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_RunTPOVOrder(string id, int sequenceid);

        /// <summary>
        /// Stop is the last S04 entry. S04 declares no End entry, unlike the S13 and S14 families.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_StopTPOVOrder(string id, int sequenceid);
        #endregion
        #endregion
        #region 价差算法/篮子价差算法(股票)
        #region 价差策略板块、篮子价差策略板块
        /// <summary>
        /// S05 provides six order kinds: TWAPOV, TPOV, TWAP, TWAPPLUS, VWAP and VWAPPLUS. Each has
        /// its own S05 record type and the add, update, delete, query, run and stop set.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPOVOrder(S05TWAPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOVOrder(S05TWAPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOVOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPOVOrder(string id, int sequenceid);


        /// <summary>
        /// The S05TPOVOrder type is also taken by the S07 TPOV entries, so a change to that
        /// record's layout affects both families at once.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTPOVOrder(S05TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTPOVOrder(S05TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTPOVOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTPOVOrder(string id, int sequenceid);


        /// <summary>
        /// S05TWAPOrder is likewise shared with S07. Beyond the basic lifecycle, the TWAP set adds
        /// volume queries and a detail update.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPOrder(S05TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrder(S05TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPOrder(string id, int sequenceid);

        /// <summary>
        /// The volume and volume-detail queries select by order id, unlike the plain order query,
        /// which takes no id.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderVolume(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderVolumeDetail(string id, int sequenceid);

        /// <summary>
        /// The detail update sends an S05OrderVolumeDetail record with no separate id. The same
        /// record type serves the TWAPPLUS detail update below, so both exports receive identical
        /// layouts.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrderVolumeDetail(S05OrderVolumeDetail para, int sequenceid);


        /// <summary>
        /// S05TWAPPLUSOrder is shared with the S07 TWAPPLUS entries as well.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPPLUSOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// These TWAPPLUS volume export names put PLUS after Order, not after TWAP. Because the
        /// method name is the export name, this spelling must be kept exactly as the library
        /// exports it.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderPLUSVolume(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderPLUSVolumeDetail(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrderPLUSVolumeDetail(S05OrderVolumeDetail para, int sequenceid);


        /// <summary>
        /// VWAP orders have volume and detail queries but no detail update, so S05OrderVolumeDetail
        /// appears only with the TWAP and TWAPPLUS kinds.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddVWAPOrder(S05VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptVWAPOrder(S05VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrderVolume(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrderVolumeDetail(string id, int sequenceid);


        /// <summary>
        /// S05VWAPPLUSOrder is reused by the S07 VWAPPLUS entries.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPPLUSOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopVWAPPLUSOrder(string id, int sequenceid);

        /// <summary>
        /// The VWAPPLUS volume names keep PLUS right after VWAP, unlike the TWAPPLUS volume names
        /// above. Each must match its export exactly.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPPLUSOrderVolume(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPPLUSOrderVolumeDetail(string id, int sequenceid);

        #endregion
        #endregion
        #region 价差算法/篮子价差算法(股票)
        #region 价差策略板块、篮子价差策略板块
        /// <summary>
        /// S06 reuses S01 types throughout: stS01SpotBasket for baskets, SK_S01Instrument for
        /// instruments, stS01CombOrder for comb orders and S01FeeParam for fees. A caller can build
        /// one set of records and send it to either family's exports.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddSpotBasket(string name,
                                                                    stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelSpotBasket(string name,
                                                                    stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptSpotBasket(string name,
                                                                    stS01SpotBasket[] stock, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QrySpotBasket(string name, int sequenceid);


        /// <summary>
        /// S06 instruments follow S01: a whole record for add and update and an id string for
        /// delete. S06 also has a query by id string.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddInstrument(SK_S01Instrument para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelInstrument(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptInstrument(SK_S01Instrument para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QryInstrument(string id, int sequenceid);
        #endregion
        #region 篮子价差算法(股票)
        /// <summary>
        /// S06 comb orders have the same add, update-by-id, delete, run, stop and manual entries as
        /// S01, plus a query.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddCombOrder(stS01CombOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptCombOrder(string id, stS01CombOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelCombOrder(string id, int sequenceid);

        /// <summary>
        /// The S06 comb-order query takes only the sequence id, so it cannot select one order.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QryCombOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_RunCombOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_StopCombOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_ManualCombOrder(stS01CombOrder para, int sequenceid);

        /// <summary>
        /// Fee arrays here are marshalled exactly as for S01: a pointer to the first element plus
        /// count, with count bounded by fee.Length.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QryFeeParam(int sequenceid);
        #endregion
        #endregion
        #region 价差算法/篮子价差算法(期货/期权、跨市场股指期货)
        #region 价差策略板块、篮子价差策略板块
        /// <summary>
        /// Apart from S07TPOVVAOrder, S07 takes S05 record types for its TPOV, TWAP, VWAP, VWAPPLUS
        /// and TWAPPLUS entries. Layout changes to those S05 records carry over here.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTPOVOrder(S05TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTPOVOrder(S05TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTPOVOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTPOVOrder(string id, int sequenceid);


        /// <summary>
        /// TPOVVA is the one order kind that only S07 declares, with its own S07TPOVVAOrder record
        /// and the usual lifecycle set.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTPOVVAOrder(S07TPOVVAOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTPOVVAOrder(S07TPOVVAOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTPOVVAOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTPOVVAOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTPOVVAOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTPOVVAOrder(string id, int sequenceid);


        /// <summary>
        /// TWAP in S07 has volume and volume-detail queries but, unlike S05, no detail update
        /// entry.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTWAPOrder(S05TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTWAPOrder(S05TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTWAPOrder(string id, int sequenceid);

        /// <summary>
        /// Selects by id, as in S05; a null id is sent as a null pointer.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrderVolume(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrderVolumeDetail(string id, int sequenceid);


        /// <summary>
        /// The VWAP entries match S05's, including both volume queries, and take the same
        /// S05VWAPOrder record.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddVWAPOrder(S05VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptVWAPOrder(S05VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrderVolume(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrderVolumeDetail(string id, int sequenceid);


        /// <summary>
        /// Both VWAPPLUS volume queries exist here too, with the same export-name spelling as in
        /// S05.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPPLUSOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopVWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPPLUSOrderVolume(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPPLUSOrderVolumeDetail(string id, int sequenceid);


        /// <summary>
        /// TWAPPLUS in S07 stops at the lifecycle set, with no volume or detail entries, unlike the
        /// S05 TWAPPLUS entries.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPPLUSOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTWAPPLUSOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTWAPPLUSOrder(string id, int sequenceid);
        #endregion
        #endregion
        #region 价差算法/篮子价差算法(期货/期权、跨市场股指期货)
        #region 价差策略板块、篮子价差策略板块
        /// <summary>
        /// S13 and S14 share the S134 record types and add an End entry beside Stop for every order
        /// kind. End and Stop both take only the id, so the difference between them lies entirely
        /// in the native exports.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddTWAPOrder(S134TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptTWAPOrder(S134TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryTWAPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunTWAPOrder(string id, int sequenceid);

        /// <summary>
        /// End sits between run and stop in each S13 and S14 set. Like them, it sends only the id
        /// and the sequence id.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopTWAPOrder(string id, int sequenceid);


        /// <summary>
        /// ICE orders use S134StSTICEOrder for both add and update.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddICEOrder(S134StSTICEOrder para, int sequenceid);

        /// <summary>
        /// The ICE update and query exports are named ICEPOrder, while add, delete, run, end and
        /// stop use ICEOrder. Because each method name is the export name, these spellings must
        /// stay exactly as they are, or the call fails with EntryPointNotFoundException.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptICEPOrder(S134StSTICEOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelICEOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryICEPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunICEOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndICEOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopICEOrder(string id, int sequenceid);


        /// <summary>
        /// TPOV in S13 uses S134TPOVOrder, not the S04 or S05 TPOV records, so S13 layouts can
        /// change independently of those families.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddTPOVOrder(S134TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptTPOVOrder(S134TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryTPOVOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopTPOVOrder(string id, int sequenceid);


        /// <summary>
        /// VWAP in S13 has the lifecycle set with End but no volume queries, unlike S05 and S07.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddVWAPOrder(S134VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptVWAPOrder(S134VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryVWAPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopVWAPOrder(string id, int sequenceid);

        #endregion
        #endregion
        #region 价差算法/篮子价差算法(跨市场股指期货)
        #region 价差策略板块、篮子价差策略板块
        /// <summary>
        /// S14 declares the same four order kinds as S13, with the same S134 records and the same
        /// ICEPOrder spelling for update and query. Only the export names differ, so the family is
        /// chosen purely by which method is called.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddTWAPOrder(S134TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptTWAPOrder(S134TWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryTWAPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndTWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopTWAPOrder(string id, int sequenceid);


        /// <summary>
        /// S14 VWAP entries take S134VWAPOrder, the same record type as S13 VWAP.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddVWAPOrder(S134VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptVWAPOrder(S134VWAPOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryVWAPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndVWAPOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopVWAPOrder(string id, int sequenceid);


        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddICEOrder(S134StSTICEOrder para, int sequenceid);

        /// <summary>
        /// Same ICEPOrder export spelling as S13; it must stay exact for the lookup to succeed.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptICEPOrder(S134StSTICEOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelICEOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryICEPOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunICEOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndICEOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopICEOrder(string id, int sequenceid);


        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddTPOVOrder(S134TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptTPOVOrder(S134TPOVOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryTPOVOrder(int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunTPOVOrder(string id, int sequenceid);

        /// <summary>
        /// End for S14 TPOV takes only the id, matching S13.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndTPOVOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopTPOVOrder(string id, int sequenceid);

        #endregion
        #endregion

        #region 自动交易
        /// <summary>
        /// S09 conditional orders use the stCondOrder record. Cancel and delete are separate
        /// entries but both send only an id, so only the export called distinguishes them.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_AddCondOrder(stCondOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_CancelCondOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_DelCondOrder(string id, int sequenceid);

        /// <summary>
        /// Query takes no id or filter.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_QryCondOrder(int sequenceid);


        /// <summary>
        /// S10 repeats the S09 signatures exactly, with the same stCondOrder type, but binds to its
        /// own S10 exports.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_AddCondOrder(stCondOrder para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_CancelCondOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_DelCondOrder(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_QryCondOrder(int sequenceid);

        #endregion
        #region 高频套利
        /// <summary>
        /// S11 and S12 share stPosMan. Add and update send the whole record with no separate id,
        /// while run, stop and delete address an entry by id.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_AddPosMan(stPosMan para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_UptPosMan(stPosMan para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_RunPosMan(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_StopPosMan(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_DelPosMan(string id, int sequenceid);

        /// <summary>
        /// S11 query takes only the sequence id.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_QryPosMan(int sequenceid);



        /// <summary>
        /// S12 mirrors S11 one for one; a record built for S11 can be sent here unchanged because
        /// the parameter type is the same.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_AddPosMan(stPosMan para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_UptPosMan(stPosMan para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_RunPosMan(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_StopPosMan(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_DelPosMan(string id, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_QryPosMan(int sequenceid);

        #endregion
        #region 指令板块
        /// <summary>
        /// Every ACCT command entry, including delete and query, sends a whole reqSkywayCommand
        /// record rather than an id. The record must therefore carry whatever the native side needs
        /// to pick the command.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_AddCommand(reqSkywayCommand para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_UptCommand(reqSkywayCommand para, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_DelCommand(reqSkywayCommand para, int sequenceid);

        /// <summary>
        /// Unlike the other query entries, this one takes a full record along with the sequence id.
        /// As elsewhere, the parameter has no ref or out, so the declaration returns only the int
        /// result.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_QryCommand(reqSkywayCommand para, int sequenceid);
        #endregion
    }
}
