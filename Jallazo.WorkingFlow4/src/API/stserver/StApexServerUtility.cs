/*
 * Binds managed code to one native library. Every method here is a static extern function, looked
 * up by its export name in the same DLL, called with the Cdecl convention, and returning an int
 * that only the native code produces. Most requests share a shape: an optional node or name
 * string, then a parameter struct, an id string, or a struct array with its count, and finally a
 * caller-chosen sequenceid that is passed through untouched. ReqSK_Init is the only entry point
 * that receives the server address, ports and a callback set, and ReqSK_Exit is its counterpart.
 * No other shared state lives in this part of the class, and no call order is enforced here.
 */
using Jallazo.Common.structs;
using System.Runtime.InteropServices;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StApexServerUtility
    {
        /// <summary>
        /// This is the single source of the library path for every DllImport in the class. It must
        /// be a const because attribute arguments have to be compile-time constants, and editing it
        /// retargets all imports at once. The path is relative and uses backslash separators, so
        /// where it is found depends on the runtime's probing and the process's loader search
        /// rules. Nothing loads when the class initialises: the library loads on the first call to
        /// any import, and a missing file surfaces there as DllNotFoundException. Each export name
        /// is also resolved on its own first call, so a missing export throws
        /// EntryPointNotFoundException for that method only.
        /// </summary>
        private const string SkywayDllName = @"cef\toraapis\stserver\StServerDllMoM.dll";
        #region 【初始化管理】
        //无界面回调用户登入  
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Init", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Init(string ip, int sendport, int recvport, string guser, char cSystem, ApexStServerCallbacks callbacks);
        //无界面回调用户退出
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Exit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Exit();
        //登录服务器上的指定交易类型的所有节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginAll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginAll(stLoginFields loginfields, int sequenceid);
        //登录服务器上的所有现货交易节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginStock", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginStock(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid);
        //登录服务器上的所有期货交易节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginFuture", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginFuture(string node, CThostFtdcReqUserLoginField req, CThostFtdcReqAuthenticateField auth, string pushtradeaddress, char addresstype, int sequenceid);
        //登录服务器上的所有两融交易节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginMargin", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginMargin(string node, CTORATstpReqUserLoginField req, string pushtradeaddress, char addresstype, int sequenceid);

        //登录服务器上的日志系统节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogSysLogin", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogSysLogin(stLogSysLogin req, int sequenceid);	//日志系统登陆

        //退出服务器上的指定交易类型的所有节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutAll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutAll(int sequenceid);
        //退出服务器上的所有现货交易节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutStock", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutStock(string node, int sequenceid);
        //退出服务器上的所有期货交易节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutFuture", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutFuture(string node, int sequenceid);
        //退出服务器上的所有期权交易节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutOption", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutOption(int sequenceid);
        //退出服务器上的所有两融交易节点
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutMargin", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutMargin(string node, int sequenceid);
        //订阅指定的ETF的IOPV行情,主要供Java之类没有指针传递参数的使用
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_SubIOPV", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_SubIOPV(stETFIOPV req, int sequenceid);
        //取消订阅指定的ETF的IOPV行情,主要供Java之类没有指针传递参数的使用
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_UnSubIOPV", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_UnSubIOPV(stETFIOPV req, int sequenceid);

        //现货节点初始化成功,可以开始现货交易,对应行情订阅成功
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISSTOCKINIT", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISSTOCKINIT(int sequenceid);
        //期货节点初始化成功,可以开始期货交易,对应行情订阅成功
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISFUTUREINIT", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISFUTUREINIT(int sequenceid);
        //两融节点初始化成功,可以开始两融交易,对应行情订阅成功
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISMARGININIT", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISMARGININIT(int sequenceid);
        //订阅深度行情
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_StockSubMarket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_StockSubMarket(stStockSubMarket[] req, int count, int sequenceid);
        #endregion

        #region 【现货算法 CL系列】
        //提交篮子添加请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_AddSpotBasket(string name, stGSpotBasket[] stock, int count, int sequenceid);
        //提交篮子删除请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_DelSpotBasket(string name, stGSpotBasket[] stock, int count, int sequenceid);
        //提交篮子修改请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_UptSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_UptSpotBasket(string name, stGSpotBasket[] stock, int count, int sequenceid);
        //提交篮子查询请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_QrySpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_QrySpotBasket(string name, int sequenceid);
        #endregion

        #region 【交易算法 S01系列】
        /// <summary>
        /// Sends an S01 spot-basket query selected by basket name. The signature matches
        /// ReqSK_G_QrySpotBasket above but binds a different export name, so changing one
        /// declaration leaves the other untouched. The name is marshalled as a temporary
        /// null-terminated narrow-character copy that is released when the call returns, and a null
        /// reference arrives on the native side as a null pointer. The declaration has no output
        /// buffer, so basket contents cannot come back through this call; the caller gets only the
        /// int status. The add, delete and update calls below take the same name plus a
        /// stS01SpotBasket array, which the S04 and S06 series reuse.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_QrySpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_QrySpotBasket(string name, int sequenceid);
        //查询品种名单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_QryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_QryInstrument(string name, int sequenceid);
        //提交篮子添加请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        //提交篮子删除请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        //提交篮子修改请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_UptSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);

        //添加品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddInstrument(SK_S01Instrument para, int sequenceid);
        //删除品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelInstrument(string id, int sequenceid);
        //更新品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_UptInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptInstrument(SK_S01Instrument para, int sequenceid);

        //添加组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddCombOrder(stS01CombOrder para, int sequenceid);
        //修改组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_UptCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptCombOrder(string id, stS01CombOrder para, int sequenceid);
        //删除组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelCombOrder(string id, int sequenceid);
        //开始组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_RunCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_RunCombOrder(string id, int sequenceid);
        //停止组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_StopCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_StopCombOrder(string id, int sequenceid);

        //人工干预组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_ManualCombOrder(stS01CombOrder para, int sequenceid);

        //增加一条现货手续费率参数
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        //删除一条现货手续费率参数
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        //更新一条现货手续费率参数
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_UptFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        //查询所有现货手续费率参数
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_QryFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_QryFeeParam(int sequenceid);
        #endregion

        #region 【交易算法 S02系列】
        //添加品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_AddInstrument(S02Instrument para, int sequenceid);
        //删除品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_DelInstrument(S02Instrument para, int sequenceid);
        //查询品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_QryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_QryInstrument(string id, int sequenceid);

        //人工干预组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_ManualCombOrder(S02CombOrder para, int sequenceid);
        //查询组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_QryCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_QryCombOrder(int sequenceid);
        #endregion

        #region 【交易算法 S03系列】
        //添加品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_AddInstrument(S03Instrument para, int sequenceid);
        //删除品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_DelInstrument(S03Instrument para, int sequenceid);
        //查询品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_QryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_QryInstrument(string id, int sequenceid);

        //添加组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_AddCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_AddCombOrder(S03CombOrder para, int sequenceid);
        //删除组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_DelCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_DelCombOrder(string id, int sequenceid);
        //查询组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_QryCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_QryCombOrder(int sequenceid);
        //开始组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_RunCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_RunCombOrder(string id, int sequenceid);
        //停止组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_StopCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_StopCombOrder(string id, int sequenceid);

        //人工干预组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_ManualCombOrder(S03CombOrder para, int sequenceid);
        #endregion

        #region 【交易算法 S04系列】
        //提交篮子添加请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        //提交篮子删除请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        //提交篮子修改请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_UptSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        //提交篮子查询请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_QrySpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_QrySpotBasket(string name, int sequenceid);

        //添加一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddTWAPOrder(S04TWAPOrder para, int sequenceid);
        //修改一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptTWAPOrder(S04TWAPOrder para, int sequenceid);
        //删除一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelTWAPOrder(string id, int sequenceid);
        //查询所有TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_QryTWAPOrder(int sequenceid);
        //启动一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_RunTWAPOrder(string id, int sequenceid);
        //暂停一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_StopTWAPOrder(string id, int sequenceid);

        //添加一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddTPOVOrder(S04TPOVOrder para, int sequenceid);
        //修改一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptTPOVOrder(S04TPOVOrder para, int sequenceid);
        //删除一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelTPOVOrder(string id, int sequenceid);
        //查询所有TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_QryTPOVOrder(int sequenceid);
        //启动一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_RunTPOVOrder(string id, int sequenceid);
        //暂停一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_StopTPOVOrder(string id, int sequenceid);
        #endregion

        #region 【交易算法 S05系列】
        //添加一个TWAPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPOVOrder(S05TWAPOVOrder para, int sequenceid);
        //修改一个TWAPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOVOrder(S05TWAPOVOrder para, int sequenceid);
        //删除一个TWAPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPOVOrder(string id, int sequenceid);
        //查询所有TWAPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOVOrder(int sequenceid);
        //启动一个TWAPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPOVOrder(string id, int sequenceid);
        //暂停一个TWAPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPOVOrder(string id, int sequenceid);

        //添加一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTPOVOrder(S05TPOVOrder para, int sequenceid);
        //修改一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTPOVOrder(S05TPOVOrder para, int sequenceid);
        //删除一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTPOVOrder(string id, int sequenceid);
        //查询所有TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTPOVOrder(int sequenceid);
        //启动一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTPOVOrder(string id, int sequenceid);
        //暂停一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTPOVOrder(string id, int sequenceid);

        //添加一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPOrder(S05TWAPOrder para, int sequenceid);
        //修改一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrder(S05TWAPOrder para, int sequenceid);
        //删除一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPOrder(string id, int sequenceid);
        //查询所有TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrder(int sequenceid);
        //启动一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPOrder(string id, int sequenceid);
        //暂停一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPOrder(string id, int sequenceid);
        //查询TWAP计划中单个证券订单细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderVolume(string id, int sequenceid);
        //查询TWAP计划中每个时间段内的计划数量细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderVolumeDetail(string id, int sequenceid);
        //修改TWAP计划中每个时间段内的计划数量细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrderVolumeDetail(S05OrderVolumeDetail para, int sequenceid);

        //添加一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);
        //修改一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);
        //删除一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPPLUSOrder(string id, int sequenceid);
        //查询所有TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPPLUSOrder(int sequenceid);
        //启动一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPPLUSOrder(string id, int sequenceid);
        //暂停一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPPLUSOrder(string id, int sequenceid);
        //查询TWAPPLUS计划中单个证券订单细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrderPLUSVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderPLUSVolume(string id, int sequenceid);
        //查询TWAPPLUS计划中每个时间段内的计划数量细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrderPLUSVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderPLUSVolumeDetail(string id, int sequenceid);
        //修改TWAPPLUS计划中每个时间段内的计划数量细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOrderPLUSVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrderPLUSVolumeDetail(S05OrderVolumeDetail para, int sequenceid);

        //添加一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddVWAPOrder(S05VWAPOrder para, int sequenceid);
        //修改一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptVWAPOrder(S05VWAPOrder para, int sequenceid);
        //删除一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelVWAPOrder(string id, int sequenceid);
        //查询所有VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrder(int sequenceid);
        //启动一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunVWAPOrder(string id, int sequenceid);
        //暂停一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopVWAPOrder(string id, int sequenceid);
        //查询VWAP计划中单个证券订单细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrderVolume(string id, int sequenceid);
        //查询VWAP计划中每个时间段内的计划数量细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrderVolumeDetail(string id, int sequenceid);
        //==================================VWAPPLUS===================
        //添加一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);
        //修改一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);
        //删除一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelVWAPPLUSOrder(string id, int sequenceid);
        //查询所有VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPPLUSOrder(int sequenceid);
        //启动一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunVWAPPLUSOrder(string id, int sequenceid);
        //暂停一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopVWAPPLUSOrder(string id, int sequenceid);
        //查询VWAPPLUS计划中单个证券订单细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPPLUSOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPPLUSOrderVolume(string id, int sequenceid);
        //查询VWAPPLUS计划中每个时间段内的计划数量细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPPLUSOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPPLUSOrderVolumeDetail(string id, int sequenceid);
        #endregion

        #region 【交易算法 S06系列】
        //提交篮子添加请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        //提交篮子删除请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        //提交篮子修改请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_UptSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptSpotBasket(string name, stS01SpotBasket[] stock, int count, int sequenceid);
        //提交篮子查询请求
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_QrySpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QrySpotBasket(string name, int sequenceid);

        //添加品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddInstrument(SK_S01Instrument para, int sequenceid);
        //删除品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelInstrument(string id, int sequenceid);
        //更新品种组
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_UptInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptInstrument(SK_S01Instrument para, int sequenceid);
        //查询品种名单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_QryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QryInstrument(string id, int sequenceid);

        //添加组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddCombOrder(stS01CombOrder para, int sequenceid);
        //修改组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_UptCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptCombOrder(string id, stS01CombOrder para, int sequenceid);
        //删除组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelCombOrder(string id, int sequenceid);
        //查询组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_QryCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QryCombOrder(int sequenceid);
        //开始组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_RunCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_RunCombOrder(string id, int sequenceid);
        //停止组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_StopCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_StopCombOrder(string id, int sequenceid);

        //人工干预组合交易单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_ManualCombOrder(stS01CombOrder para, int sequenceid);
        //增加一条现货手续费率参数
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        //删除一条现货手续费率参数
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        //更新一条现货手续费率参数
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_UptFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptFeeParam(S01FeeParam[] fee, int count, int sequenceid);
        //查询所有现货手续费率参数
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_QryFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QryFeeParam(int sequenceid);
        #endregion

        #region 【交易算法 S07系列】
        //添加一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTPOVOrder(S05TPOVOrder para, int sequenceid);
        //修改一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTPOVOrder(S05TPOVOrder para, int sequenceid);
        //删除一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTPOVOrder(string id, int sequenceid);
        //查询所有TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTPOVOrder(int sequenceid);
        //启动一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTPOVOrder(string id, int sequenceid);
        //暂停一个TPOV计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTPOVOrder(string id, int sequenceid);
        //添加一个TPOVVA计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTPOVVAOrder(S07TPOVVAOrder para, int sequenceid);
        //修改一个TPOVVA计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTPOVVAOrder(S07TPOVVAOrder para, int sequenceid);
        //删除一个TPOVVA计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTPOVVAOrder(string id, int sequenceid);
        //查询所有TPOVVA计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTPOVVAOrder(int sequenceid);
        //启动一个TPOVVA计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTPOVVAOrder(string id, int sequenceid);
        //暂停一个TPOVVA计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTPOVVAOrder(string id, int sequenceid);
        //添加一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTWAPOrder(S05TWAPOrder para, int sequenceid);
        //修改一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTWAPOrder(S05TWAPOrder para, int sequenceid);
        //删除一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTWAPOrder(string id, int sequenceid);
        //查询所有TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrder(int sequenceid);
        //启动一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTWAPOrder(string id, int sequenceid);
        //暂停一个TWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTWAPOrder(string id, int sequenceid);
        //查询TWAP计划中单个证券订单细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTWAPOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrderVolume(string id, int sequenceid);
        //查询TWAP计划中每个时间段内的计划数量细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrderVolumeDetail(string id, int sequenceid);
        //添加一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddVWAPOrder(S05VWAPOrder para, int sequenceid);
        //修改一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptVWAPOrder(S05VWAPOrder para, int sequenceid);
        //删除一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelVWAPOrder(string id, int sequenceid);
        //查询所有VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrder(int sequenceid);
        //启动一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunVWAPOrder(string id, int sequenceid);
        //暂停一个VWAP计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopVWAPOrder(string id, int sequenceid);
        //查询VWAP计划中单个证券订单细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrderVolume(string id, int sequenceid);
        //查询VWAP计划中每个时间段内的计划数量细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrderVolumeDetail(string id, int sequenceid);
        //添加一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);
        //修改一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptVWAPPLUSOrder(S05VWAPPLUSOrder para, int sequenceid);
        //删除一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelVWAPPLUSOrder(string id, int sequenceid);
        //查询所有VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPPLUSOrder(int sequenceid);
        //启动一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunVWAPPLUSOrder(string id, int sequenceid);
        //暂停一个VWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopVWAPPLUSOrder(string id, int sequenceid);
        //查询VWAPPLUS计划中单个证券订单细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPPLUSOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPPLUSOrderVolume(string id, int sequenceid);
        //查询VWAPPLUS计划中每个时间段内的计划数量细节
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPPLUSOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPPLUSOrderVolumeDetail(string id, int sequenceid);
        //添加一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);
        //修改一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTWAPPLUSOrder(S05TWAPPLUSOrder para, int sequenceid);
        //删除一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTWAPPLUSOrder(string id, int sequenceid);
        //查询所有TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPPLUSOrder(int sequenceid);
        //启动一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTWAPPLUSOrder(string id, int sequenceid);
        //暂停一个TWAPPLUS计划
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTWAPPLUSOrder(string id, int sequenceid);
        #endregion

        #region 【交易算法 S13系列】
        //添加一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddTWAPOrder(string node, S134TWAPOrder para, int sequenceid);
        //修改一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptTWAPOrder(string node, S134TWAPOrder para, int sequenceid);
        //删除一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelTWAPOrder(string node, string id, int sequenceid);
        //查询TWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryTWAPOrder(string node, int sequenceid);
        //启动一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个TWAP单，结束后TWAP单仍会委托/撤单但数量修改为实际成交数量
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopTWAPOrder(string node, string id, int sequenceid);

        //================================================
        //添加一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_AddTWAPOrder(string node, S178TWAPOrder para, int sequenceid);
        //修改一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_UptTWAPOrder(string node, S178TWAPOrder para, int sequenceid);
        //删除一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_DelTWAPOrder(string node, string id, int sequenceid);
        //查询TWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_QryTWAPOrder(string node, int sequenceid);
        //启动一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个TWAP单，结束后TWAP单仍会委托/撤单但数量修改为实际成交数量
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_StopTWAPOrder(string node, string id, int sequenceid);
        //添加一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_AddTWAPOrder(string node, S178TWAPOrder para, int sequenceid);
        //修改一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_UptTWAPOrder(string node, S178TWAPOrder para, int sequenceid);
        //删除一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_DelTWAPOrder(string node, string id, int sequenceid);
        //查询TWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_QryTWAPOrder(string node, int sequenceid);
        //启动一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个TWAP单，结束后TWAP单仍会委托/撤单但数量修改为实际成交数量
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_StopTWAPOrder(string node, string id, int sequenceid);
        //添加一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_AddICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddICEOrder(string node, S134StSTICEOrder para, int sequenceid);
        //修改一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptICEPOrder(string node, S134StSTICEOrder para, int sequenceid);
        //删除一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelICEOrder(string node, string id, int sequenceid);
        //查询ICE单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_QryICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryICEPOrder(string node, int sequenceid);
        //启动一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunICEOrder(string node, string id, int sequenceid);
        //结束一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndICEOrder(string node, string id, int sequenceid);
        //暂停一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopICEOrder(string node, string id, int sequenceid);
        //添加一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddTPOVOrder(string node, S134TPOVOrder para, int sequenceid);
        //修改一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptTPOVOrder(string node, S134TPOVOrder para, int sequenceid);
        //删除一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelTPOVOrder(string node, string id, int sequenceid);
        //查询TPOV单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryTPOVOrder(string node, int sequenceid);
        //启动一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunTPOVOrder(string node, string id, int sequenceid);
        //结束一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndTPOVOrder(string node, string id, int sequenceid);
        //暂停一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopTPOVOrder(string node, string id, int sequenceid);
        //添加一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddVWAPOrder(string node, S134VWAPOrder para, int sequenceid);
        //修改一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptVWAPOrder(string node, S134VWAPOrder para, int sequenceid);
        //删除一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelVWAPOrder(string node, string id, int sequenceid);
        //查询VWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryVWAPOrder(string node, int sequenceid);
        //启动一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunVWAPOrder(string node, string id, int sequenceid);
        //结束一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndVWAPOrder(string node, string id, int sequenceid);
        //暂停一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopVWAPOrder(string node, string id, int sequenceid);
        #endregion

        #region 【交易算法 S14系列】
        //添加一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddTWAPOrder(string node, S134TWAPOrder para, int sequenceid);
        //修改一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptTWAPOrder(string node, S134TWAPOrder para, int sequenceid);
        //删除一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelTWAPOrder(string node, string id, int sequenceid);
        //查询TWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryTWAPOrder(string node, int sequenceid);
        //启动一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopTWAPOrder(string node, string id, int sequenceid);
        //添加一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddVWAPOrder(string node, S134VWAPOrder para, int sequenceid);
        //修改一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptVWAPOrder(string node, S134VWAPOrder para, int sequenceid);
        //删除一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelVWAPOrder(string node, string id, int sequenceid);
        //查询VWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryVWAPOrder(string node, int sequenceid);
        //启动一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunVWAPOrder(string node, string id, int sequenceid);
        //结束一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndVWAPOrder(string node, string id, int sequenceid);
        //暂停一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopVWAPOrder(string node, string id, int sequenceid);
        //============================================
        //添加一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_AddVWAPOrder(string node, S178VWAPOrder para, int sequenceid);
        //修改一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_UptVWAPOrder(string node, S178VWAPOrder para, int sequenceid);
        //删除一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_DelVWAPOrder(string node, string id, int sequenceid);
        //查询VWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_QryVWAPOrder(string node, int sequenceid);
        //启动一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_RunVWAPOrder(string node, string id, int sequenceid);
        //结束一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_EndVWAPOrder(string node, string id, int sequenceid);
        //暂停一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_StopVWAPOrder(string node, string id, int sequenceid);
        //============================================
        //添加一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_AddVWAPOrder(string node, S178VWAPOrder para, int sequenceid);
        //修改一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_UptVWAPOrder(string node, S178VWAPOrder para, int sequenceid);
        //删除一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_DelVWAPOrder(string node, string id, int sequenceid);
        //查询VWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_QryVWAPOrder(string node, int sequenceid);
        //启动一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_RunVWAPOrder(string node, string id, int sequenceid);
        //结束一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_EndVWAPOrder(string node, string id, int sequenceid);
        //暂停一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_StopVWAPOrder(string node, string id, int sequenceid);
        //添加一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_AddICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddICEOrder(string node, S134StSTICEOrder para, int sequenceid);
        //修改一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptICEPOrder(string node, S134StSTICEOrder para, int sequenceid);
        //删除一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelICEOrder(string node, string id, int sequenceid);
        //查询ICE单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_QryICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryICEPOrder(string node, int sequenceid);
        //启动一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunICEOrder(string node, string id, int sequenceid);
        //结束一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndICEOrder(string node, string id, int sequenceid);
        //暂停一个ICE单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopICEOrder(string node, string id, int sequenceid);
        //添加一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddTPOVOrder(string node, S134TPOVOrder para, int sequenceid);
        //修改一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptTPOVOrder(string node, S134TPOVOrder para, int sequenceid);
        //删除一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelTPOVOrder(string node, string id, int sequenceid);
        //查询TPOV单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryTPOVOrder(string node, int sequenceid);
        //启动一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunTPOVOrder(string node, string id, int sequenceid);
        //结束一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndTPOVOrder(string node, string id, int sequenceid);
        //暂停一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopTPOVOrder(string node, string id, int sequenceid);
        #endregion

        #region 【交易算法 S09系列】
        //发送市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_AddCondOrder(string node, stCondOrder2 para, int sequenceid);
        //取消市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_CancelCondOrder(string node, string id, int sequenceid);
        //删除市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_DelCondOrder(string node, string id, int sequenceid);
        //查询市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_QryCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_QryCondOrder(string node, int sequenceid);
        //查询现货市价止损条件单的限额管控情况	
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_QryStockCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_QryStockCondOrderLimit(string node, int sequenceid);
        //查询现货快速下单的限额管控情况	
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_QryStockRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_QryStockRapidCondOrderLimit(string node, int sequenceid);
        #endregion

        #region 【交易算法 S10系列】
        //发送市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_AddCondOrder(string node, stCondOrder2 para, int sequenceid);
        //取消市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_CancelCondOrder(string node, string id, int sequenceid);
        //删除市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_DelCondOrder(string node, string id, int sequenceid);
        //查询市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_QryCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_QryCondOrder(string node, int sequenceid);
        //查询两融市价止损条件单的限额管控情况	
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_QryMarginCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_QryMarginCondOrderLimit(string node, int sequenceid);
        //查询两融快速下单的限额管控情况	
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_QryMarginRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_QryMarginRapidCondOrderLimit(string node, int sequenceid);
        #endregion

        #region 【交易算法 S11系列】
        //添加一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_AddPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_AddPosMan(string node, stPosMan para, int sequenceid);
        //修改一个PosMan 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_UptPosMan(string node, stPosMan para, int sequenceid);
        //启动一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_RunPosMan(string node, string id, int sequenceid);
        //停止一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_StopPosMan(string node, string id, int sequenceid);
        //删除一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_DelPosMan(string node, string id, int sequenceid);
        //查询PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_QryPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_QryPosMan(string node, int sequenceid);
        //添加并运行一个PosMan 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_AddAndRunPosMan(string node, stPosMan para, int sequenceid);
        #endregion

        #region 【交易算法 S12系列】
        //添加一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_AddPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_AddPosMan(string node, stPosMan para, int sequenceid);
        //修改一个PosMan 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_UptPosMan(string node, stPosMan para, int sequenceid);
        //启动一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_RunPosMan(string node, string id, int sequenceid);
        //停止一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_StopPosMan(string node, string id, int sequenceid);
        //删除一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_DelPosMan(string node, string id, int sequenceid);
        //查询PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_QryPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_QryPosMan(string node, int sequenceid);
        //添加并运行一个PosMan 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_AddAndRunPosMan(string node, stPosMan para, int sequenceid);
        #endregion

        #region 【风控系列】
        //添加一个ACCT风控指令
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_AddCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_AddCommand(reqSkywayCommand para, int sequenceid);
        //修改一个ACCT风控指令
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_UptCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_UptCommand(reqSkywayCommand para, int sequenceid);
        //删除一个ACCT风控指令
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_DelCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_DelCommand(reqSkywayCommand para, int sequenceid);
        //查询一个ACCT风控指令
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_QryCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_QryCommand(reqSkywayCommand para, int sequenceid);
        #endregion

        #region 【用户定义消息参数】
        //添加一个用户定义消息
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_AddUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_AddUserDefineMsg(stUserDefineMsg para, int sequenceid);
        //修改一个用户定义消息
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_UptUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_UptUserDefineMsg(stUserDefineMsg para, int sequenceid);
        //删除一个用户定义消息
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_DelUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_DelUserDefineMsg(string id, int sequenceid);
        //查询一个用户定义消息
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_QryUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_QryUserDefineMsg(string key, int sequenceid);

        #endregion

        #region 【股指策略管理系列】
        //添加一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_AddGridTrade(string node, stGridTrade para, int sequenceid);
        //修改一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_UptGridTrade(string node, stGridTrade para, int sequenceid);
        //启动一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_RunGridTrade(string node, string id, int sequenceid);
        //删除一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_DelGridTrade(string node, string id, int sequenceid);
        //结束一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_EndGridTrade(string node, string id, int sequenceid);
        //暂停一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_StopGridTrade(string node, string id, int sequenceid);
        //添加并运行一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_AddAndRunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_AddAndRunGridTrade(string node, stGridTrade para, int sequenceid);
        //===========================财经风格网格===============================
        //添加一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_AddGridTrade(string node, stGridTrade2 para, int sequenceid);
        //修改一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_UptGridTrade(string node, stGridTrade2 para, int sequenceid);
        //启动一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_RunGridTrade(string node, string id, int sequenceid);
        //删除一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_DelGridTrade(string node, string id, int sequenceid);
        //结束一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_EndGridTrade(string node, string id, int sequenceid);
        //暂停一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_StopGridTrade(string node, string id, int sequenceid);
        //添加并运行一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_AddAndRunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_AddAndRunGridTrade(string node, stGridTrade2 para, int sequenceid);

        #endregion

        #region 【股指策略管理系列】
        //添加一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_AddGridTrade(string node, stGridTrade para, int sequenceid);
        //启动一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_RunGridTrade(string node, string id, int sequenceid);
        //删除一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_DelGridTrade(string node, string id, int sequenceid);
        //结束一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_EndGridTrade(string node, string id, int sequenceid);
        //暂停一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_StopGridTrade(string node, string id, int sequenceid);
        //添加并运行一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_AddAndRunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_AddAndRunGridTrade(string node, stGridTrade para, int sequenceid);
        //修改一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_UptGridTrade(string node, stGridTrade para, int sequenceid);
        //查询所有股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_QryGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_QryGridTrade(string node, int sequenceid);

        #endregion

        #region 【日内打新管理系列】
        //添加一个日内打新
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_AddGridTrade(string node, stGridTrade2 para, int sequenceid);
        //启动一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_RunGridTrade(string node, string id, int sequenceid);
        //删除一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_DelGridTrade(string node, string id, int sequenceid);
        //结束一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_EndGridTrade(string node, string id, int sequenceid);
        //暂停一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_StopGridTrade(string node, string id, int sequenceid);
        //修改一个股指策略
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_UptGridTrade(string node, stGridTrade2 para, int sequenceid);
        //添加并运行一个股指策略 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_AddAndRunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_AddAndRunGridTrade(string node, stGridTrade2 para, int sequenceid);

        #endregion


        #region 【日内自动融资管理系列】
        //添加一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_AddAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_AddAutoDebt(string node, stAutoDebt para, int sequenceid);
        //修改一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_UptAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_UptAutoDebt(string node, stAutoDebt para, int sequenceid);
        //删除一个日内自动融资
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_DelAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_DelAutoDebt(string node, string id, int sequenceid);
        //查询一个日内自动融资
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_QryAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_QryAutoDebt(string node, int sequenceid);
        //启动一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_RunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_RunAutoDebt(string node, string id, int sequenceid);
        //结束一个日内自动融资
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_EndAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_EndAutoDebt(string node, string id, int sequenceid);
        //添加并运行一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_AddAndRunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_AddAndRunAutoDebt(string node, stAutoDebt para, int sequenceid);

        //添加一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_AddAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_AddAutoDebt(string node, stAutoDebt2 para, int sequenceid);
        //修改一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_UptAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_UptAutoDebt(string node, stAutoDebt2 para, int sequenceid);
        //删除一个日内自动融资
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_DelAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_DelAutoDebt(string node, string id, int sequenceid);
        //查询一个日内自动融资
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_QryAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_QryAutoDebt(string node, int sequenceid);
        //启动一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_RunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_RunAutoDebt(string node, string id, int sequenceid);
        //结束一个日内自动融资
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_EndAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_EndAutoDebt(string node, string id, int sequenceid);
        //添加并运行一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_AddAndRunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_AddAndRunAutoDebt(string node, stAutoDebt2 para, int sequenceid);

        //添加一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_AddAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_AddAutoDebt(string node, stAutoDebt3 para, int sequenceid);
        //修改一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_UptAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_UptAutoDebt(string node, stAutoDebt3 para, int sequenceid);
        //删除一个日内自动融资
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_DelAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_DelAutoDebt(string node, string id, int sequenceid);
        //查询一个日内自动融资
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_QryAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_QryAutoDebt(string node, int sequenceid);
        //启动一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_RunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_RunAutoDebt(string node, string id, int sequenceid);
        //结束一个日内自动融资
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_EndAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_EndAutoDebt(string node, string id, int sequenceid);
        //添加并运行一个日内自动融资 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_AddAndRunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_AddAndRunAutoDebt(string node, stAutoDebt3 para, int sequenceid);
        #endregion

        #region 【日内快打管理系列】
        //添加一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddICEOrder(string node, S223StSTICEOrder para, int sequenceid);
        //修改一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptICEPOrder(string node, S223StSTICEOrder para, int sequenceid);
        //删除一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelICEOrder(string node, string id, int sequenceid);
        //查询快打单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_QryICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_QryICEPOrder(string node, int sequenceid);
        //启动一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunICEOrder(string node, string id, int sequenceid);
        //结束一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndICEOrder(string node, string id, int sequenceid);
        //暂停一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopICEOrder(string node, string id, int sequenceid);
        //添加并运行一个快打单，优先级比Add+Run组合低
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunICEOrder(string node, S223StSTICEOrder para, int sequenceid);
        //添加一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
        //修改一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
        //删除一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelTPOVOrder(string node, string id, int sequenceid);
        //查询TPOV单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_QryTPOVOrder(string node, int sequenceid);
        //启动一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunTPOVOrder(string node, string id, int sequenceid);
        //结束一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndTPOVOrder(string node, string id, int sequenceid);
        //暂停一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopTPOVOrder(string node, string id, int sequenceid);
        //添加并运行一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
        //添加一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
        //修改一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
        //删除一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelVWAPOrder(string node, string id, int sequenceid);
        //查询VWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_QryVWAPOrder(string node, int sequenceid);
        //启动一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunVWAPOrder(string node, string id, int sequenceid);
        //结束一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndVWAPOrder(string node, string id, int sequenceid);
        //暂停一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopVWAPOrder(string node, string id, int sequenceid);
        //添加并运行一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
        //添加一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
        //修改一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
        //删除一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelTWAPOrder(string node, string id, int sequenceid);
        //查询TWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_QryTWAPOrder(string node, int sequenceid);
        //启动一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopTWAPOrder(string node, string id, int sequenceid);
        //添加并运行一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
        #endregion

        #region 【日内快打管理系列】
        //添加一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddICEOrder(string node, S223StSTICEOrder para, int sequenceid);
        //修改一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptICEPOrder(string node, S223StSTICEOrder para, int sequenceid);
        //删除一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelICEOrder(string node, string id, int sequenceid);
        //查询快打单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_QryICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_QryICEOrder(string node, int sequenceid);
        //启动一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunICEOrder(string node, string id, int sequenceid);
        //结束一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndICEOrder(string node, string id, int sequenceid);
        //添加并运行一个快打单，优先级比Add+Run组合低
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunICEOrder(string node, S223StSTICEOrder para, int sequenceid);
        //暂停一个快打单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopICEOrder(string node, string id, int sequenceid);
        //添加一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
        //修改一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
        //删除一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelTPOVOrder(string node, string id, int sequenceid);
        //查询TPOV单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_QryTPOVOrder(string node, int sequenceid);
        //启动一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunTPOVOrder(string node, string id, int sequenceid);
        //结束一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndTPOVOrder(string node, string id, int sequenceid);
        //暂停一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopTPOVOrder(string node, string id, int sequenceid);
        //添加并运行一个TPOV单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunTPOVOrder(string node, S223TPOVOrder para, int sequenceid);
        //添加一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
        //修改一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
        //删除一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelVWAPOrder(string node, string id, int sequenceid);
        //查询VWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_QryVWAPOrder(string node, int sequenceid);
        //启动一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunVWAPOrder(string node, string id, int sequenceid);
        //结束一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndVWAPOrder(string node, string id, int sequenceid);
        //暂停一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopVWAPOrder(string node, string id, int sequenceid);
        //添加并运行一个VWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunVWAPOrder(string node, S223VWAPOrder para, int sequenceid);
        //添加一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
        //修改一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
        //删除一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelTWAPOrder(string node, string id, int sequenceid);
        //查询TWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_QryTWAPOrder(string node, int sequenceid);
        //启动一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopTWAPOrder(string node, string id, int sequenceid);
        //添加并运行一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunTWAPOrder(string node, S223TWAPOrder para, int sequenceid);
        #endregion

        #region 【日内计划管理系列】
        //添加一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_AddTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
        //添加并运行一个计划单，优先级比Add+Run组合低
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_AddAndRunTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
        //修改一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_UptTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
        //删除一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_DelTWAPOrder(string node, string id, int sequenceid);
        //查询计划单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_QryTWAPOrder(string node, int sequenceid);
        //启动一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_StopTWAPOrder(string node, string id, int sequenceid);
        #endregion

        #region 【隔日计划管理系列】
        //添加一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_AddTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
        //添加并运行一个计划单，优先级比Add+Run组合低
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_AddAndRunTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
        //修改一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_UptTWAPOrder(string node, S245TWAPOrder para, int sequenceid);
        //删除一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_DelTWAPOrder(string node, string id, int sequenceid);
        //查询计划单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_QryTWAPOrder(string node, int sequenceid);
        //启动一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个计划单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_StopTWAPOrder(string node, string id, int sequenceid);
        #endregion

        #region 【日内仓管理系列】
        //添加一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_AddPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_AddPosMan(string node, stPosMan2 para, int sequenceid);
        //修改一个PosMan 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_UptPosMan(string node, stPosMan2 para, int sequenceid);
        //启动一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_RunPosMan(string node, string id, int sequenceid);
        //停止一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_StopPosMan(string node, string id, int sequenceid);
        //删除一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_DelPosMan(string node, string id, int sequenceid);
        //查询PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_QryPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_QryPosMan(string node, int sequenceid);
        //添加并运行一个PosMan 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_AddAndRunPosMan(string node, stPosMan2 para, int sequenceid);
        #endregion

        #region 【隔日仓管理系列】
        //添加一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_AddPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_AddPosMan(string node, stPosMan2 para, int sequenceid);
        //修改一个PosMan 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_UptPosMan(string node, stPosMan2 para, int sequenceid);
        //启动一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_RunPosMan(string node, string id, int sequenceid);
        //停止一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_StopPosMan(string node, string id, int sequenceid);
        //删除一个PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_DelPosMan(string node, string id, int sequenceid);
        //查询PosMan
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_QryPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_QryPosMan(string node, int sequenceid);
        //添加并运行一个PosMan 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_AddAndRunPosMan(string node, stPosMan2 para, int sequenceid);
        #endregion

        #region 【日内代客户管理系列】
        //添加一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_AddTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
        //修改一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_UptTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
        //删除一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_DelTWAPOrder(string node, string id, int sequenceid);
        //查询TWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_QryTWAPOrder(string node, int sequenceid);
        //启动一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_StopTWAPOrder(string node, string id, int sequenceid);
        //添加并运行一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_AddAndRunTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
        #endregion

        #region 【OTC客户管理系列】
        //添加一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_AddTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
        //修改一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_UptTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
        //删除一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_DelTWAPOrder(string node, string id, int sequenceid);
        //查询TWAP单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_QryTWAPOrder(string node, int sequenceid);
        //启动一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_RunTWAPOrder(string node, string id, int sequenceid);
        //结束一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_EndTWAPOrder(string node, string id, int sequenceid);
        //暂停一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_StopTWAPOrder(string node, string id, int sequenceid);
        //添加并运行一个TWAP单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_AddAndRunTWAPOrder(string node, S3031TWAPOrder para, int sequenceid);
        #endregion

        #region 【代客户管理系列】
        //添加一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_AddVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
        //修改一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_UptVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
        //删除一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_DelVWAPOrder(string node, string id, int sequenceid);
        //查询stVWAPOrder单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_QryVWAPOrder(string node, int sequenceid);
        //启动一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_RunVWAPOrder(string node, string id, int sequenceid);
        //结束一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_EndVWAPOrder(string node, string id, int sequenceid);
        //暂停一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_StopVWAPOrder(string node, string id, int sequenceid);

        //添加并运行一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_AddAndRunVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
        //添加一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_AddVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
        //修改一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_UptVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
        //删除一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_DelVWAPOrder(string node, string id, int sequenceid);
        //查询stVWAPOrder单列表
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_QryVWAPOrder(string node, int sequenceid);
        //启动一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_RunVWAPOrder(string node, string id, int sequenceid);
        //结束一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_EndVWAPOrder(string node, string id, int sequenceid);
        //暂停一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_StopVWAPOrder(string node, string id, int sequenceid);
        //添加并运行一个stVWAPOrder单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_AddAndRunVWAPOrder(string node, S3031VWAPOrder para, int sequenceid);
        #endregion

        #region 【极速双子及平衡型与PRO版双子 S32-S33系列】
        //发送市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_AddCondOrder(string node, stCondOrder2 para, int sequenceid);
        //取消市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_CancelCondOrder(string node, string id, int sequenceid);
        //删除市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_DelCondOrder(string node, string id, int sequenceid);
        //查询市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryCondOrder(string node, int sequenceid);
        //查询现货市价止损条件单的限额管控情况	
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryStockCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryStockCondOrderLimit(string node, int sequenceid);
        //查询现货快速下单的限额管控情况	
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryStockRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryStockRapidCondOrderLimit(string node, int sequenceid);

        //发送市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_AddCondOrder(string node, stCondOrder2 para, int sequenceid);
        //取消市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_CancelCondOrder(string node, string id, int sequenceid);
        //删除市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_DelCondOrder(string node, string id, int sequenceid);
        //查询市价止损条件单 
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryCondOrder(string node, int sequenceid);
        //查询两融市价止损条件单的限额管控情况	
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryMarginCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryMarginCondOrderLimit(string node, int sequenceid);
        //查询两融快速下单的限额管控情况	
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryMarginRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryMarginRapidCondOrderLimit(string node, int sequenceid);
        #endregion

        #region 【极速双子下单相关】
        /// <summary>
        /// Submits one order as a single text string rather than a typed struct. The field layout
        /// and encoding inside str are therefore defined entirely by the native side, and nothing
        /// in this declaration checks them. node chooses which server node receives the request.
        /// Both strings are marshalled as temporary null-terminated narrow copies that are freed
        /// once the call returns, so the native code must copy anything it needs afterwards. All
        /// four functions in this region share the exact (string, string, int) signature, so
        /// calling the wrong one still compiles and silently sends the text to a different
        /// operation.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_InsertOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_InsertOrder(string node, string str, int sequenceid);//普通报单个
        /// <summary>
        /// Cancels an order through its own export, with the same node, text and sequenceid shape
        /// as the insert above. Nothing in this class links a cancel to an earlier insert. Whatever
        /// identifies the order to cancel must be written into str by the caller, in the format the
        /// native side expects. The int result is handed back as is, and any status checking is
        /// left to the calling code. A null str is passed to native code as a null pointer, and
        /// this declaration does not guard against it.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_CancelOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_CancelOrder(string node, string str, int sequenceid);//普通撤单
        /// <summary>
        /// The filter for this order query travels as text in str, and node is the only other
        /// selector. There is no out or ref parameter and no buffer, so the order rows themselves
        /// are not returned by this call; only the int status comes back synchronously. The
        /// sequenceid is whatever the caller chooses. Nothing here generates it or checks it for
        /// uniqueness, so telling replies apart by that value depends on the caller's own
        /// numbering.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_QryOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_QryOrder(string node, string str, int sequenceid);//查询普通报单/唯一必须
        /// <summary>
        /// Child orders are queried through a separate export from the parent-order query above,
        /// with identical arguments. Choosing this method rather than ReqSK_Deep_QryOrder is the
        /// only thing that tells the native side which kind of order is wanted. The str argument is
        /// free text whose format this code does not define, and like the other Deep calls it has
        /// no output parameter. Any child-order data therefore does not come back through the
        /// return value.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_QryChildOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_QryChildOrder(string node, string str, int sequenceid);//查询普通子单
        #endregion

        #region 【极速双子上送命令函数】
        //登入
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_TradeLoginEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_TradeLoginEx(string node, string str, int sequenceid);
        //查询节点协议类型
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryCusNodeinfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryCusNodeinfo(string node, string str, int sequenceid);
        //查询账户
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryAccInfoEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryAccInfoEx(string node, string str, int sequenceid);
        //查询持仓
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryPositionsEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryPositionsEx(string node, string str, int sequenceid);
        //资金账户信息资费
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryFundInfoEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryFundInfoEx(string node, string str, int sequenceid);
        //报单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryOrdersEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryOrdersEx(string node, string str, int sequenceid);
        //成交
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryMatchsEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryMatchsEx(string node, string str, int sequenceid);
        //可委托最大量计算
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_TradableQtyEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_TradableQtyEx(string node, string str, int sequenceid);
        //查询ALLETF XX(必须参数)
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryALLETFXXEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryALLETFXXEx(string node, string str, int sequenceid);
        //查询ETF-Share(必须参数)
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryETFShareEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryETFShareEx(string node, string str, int sequenceid);
        //委托
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_OrderEntrustEx_ASync", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_OrderEntrustEx_ASync(string node, string str, int sequenceid);
        //ETF申赎
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_ETFEntrustEx_ASync", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_ETFEntrustEx_ASync(string node, string str, int sequenceid);
        //报单撤单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_OrderWithdrawEx_ASync", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_OrderWithdrawEx_ASync(string node, string str, int sequenceid);
        //ETF撤单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_ETFWithdrawEx_ASync", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_ETFWithdrawEx_ASync(string node, string str, int sequenceid);
        //发行赎回
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_FXYWEx_ASync", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_FXYWEx_ASync(string node, string str, int sequenceid);
        //发行赎回撤单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_FXYWWithdrawEx_ASync", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_FXYWWithdrawEx_ASync(string node, string str, int sequenceid);
        //新股/可转债申购额度查询
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryNewStockInfo", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryNewStockInfo(string node, string str, int sequenceid);
        //发行赎回可委托量查询
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_FXYWTradableQtyEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_FXYWTradableQtyEx(string node, string str, int sequenceid);
        //LOF委托
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_LofEx_ASync", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_LofEx_ASync(string node, string str, int sequenceid);
        //LOF撤单
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_LofWithdrawEx_ASync", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_LofWithdrawEx_ASync(string node, string str, int sequenceid);
        //LOF可委托量查询
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_LofTradableQtyEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_LofTradableQtyEx(string node, string str, int sequenceid);
        //查询赎回合约
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOM_QueryPSQYEx", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOM_QueryPSQYEx(string node, string str, int sequenceid);
        #endregion

        #region 【极速双子”算法4“相关系列】
        //账户初始化
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_InitUser", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_InitUser(int sequenceid);
        //S01股指策略操作
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S01_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S01_AddGridTrade(string node, stMomGridTrade para, int sequenceid);
        /// <summary>
        /// Updates an S01 grid-trade record on the given node through the MOMALGO export family,
        /// which is separate from the ReqSK_S15, S16 and S19 grid-trade exports above even though
        /// its verbs match. Unlike the delete, run, stop and end calls, there is no id argument.
        /// Any record identity the update needs can only come from the stMomGridTrade value or the
        /// node, since those and sequenceid are the only inputs. The struct's managed layout must
        /// match the native definition field for field, or the native side reads shifted values.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S01_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S01_UptGridTrade(string node, stMomGridTrade para, int sequenceid);
        /// <summary>
        /// Deletes a grid-trade record named by id on node. Only the id string crosses the boundary
        /// here, not the struct used by add and update, so the caller must already hold the
        /// identifier. That identifier can come from an earlier add or query, because this class
        /// keeps no record of it. The id is marshalled as a temporary narrow-character copy, and a
        /// null id reaches native code as a null pointer.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S01_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S01_DelGridTrade(string node, string id, int sequenceid);
        /// <summary>
        /// Queries grid trades with no id and no struct, so the only selector the caller can supply
        /// is node. The declaration has no output parameter, so the records themselves are not
        /// carried back by this call; the int return is the sole synchronous result. Passing a
        /// different node string is the only way to query another node through this entry point.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S01_QryGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S01_QryGridTrade(string node, int sequenceid);
        /// <summary>
        /// Starts an existing grid-trade record by id on node. It pairs with
        /// ReqSK_MOMALGO_S01_AddGridTrade: the add call carries the full stMomGridTrade, while this
        /// one sends only the identifier. Nothing here checks that the id was added first or is not
        /// already running. The native result is returned unchanged as an int.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S01_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S01_RunGridTrade(string node, string id, int sequenceid);
        /// <summary>
        /// Stops a grid trade by node and id. Its argument list is identical to the run, end and
        /// delete calls next to it, so the export bound by this declaration is the only thing that
        /// tells the native side which action is meant. A caller that picks the wrong one of these
        /// sibling methods still compiles and sends the request, because all four take the same
        /// (string, string, int) arguments.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S01_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S01_StopGridTrade(string node, string id, int sequenceid);
        /// <summary>
        /// Ends a grid trade through its own export, distinct from the stop call above although
        /// both take exactly node, id and sequenceid. Any difference in behaviour between ending
        /// and stopping is decided natively, since this declaration passes nothing but those three
        /// values. The id is converted to a temporary null-terminated copy that is freed after the
        /// call returns, so the native side cannot keep the pointer.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S01_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S01_EndGridTrade(string node, string id, int sequenceid);
        /// <summary>
        /// Adds and starts a grid trade in one request, taking the same stMomGridTrade as the add
        /// and update calls. No separate run call with an id is needed, which also means the caller
        /// never passes an identifier here. Any identifier must already be inside the struct or be
        /// produced by the native side. The same struct value works for either AddGridTrade or this
        /// call; the choice of method alone decides whether the record is only stored or also
        /// started.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S01_AddAndRunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S01_AddAndRunGridTrade(string node, stMomGridTrade para, int sequenceid);

        //S02相关
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_AddTwap", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_AddTwap(string node, stMomTwap para, int sequenceid);
        /// <summary>
        /// Updates a TWAP record in the MOMALGO S02 group, a separate export family from the
        /// ReqSK_S02 instrument and combined-order functions earlier in the class. Like the
        /// grid-trade update, it has no id argument. The only inputs are node, the stMomTwap value
        /// and sequenceid, so whatever tells the native side which record to change must be in that
        /// struct. The struct's managed layout has to match the native one exactly.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_UptTwap", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_UptTwap(string node, stMomTwap para, int sequenceid);
        /// <summary>
        /// Deletes a TWAP record by id on node. The TWAP-plus and TPOV delete calls below have the
        /// same (string, string, int) signature. Passing a TWAP-plus or TPOV id to this method
        /// compiles without complaint, and the export chosen is the only signal of which kind of
        /// record is meant. This class stores no ids, so the caller keeps track of them.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_DelTwap", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_DelTwap(string node, string id, int sequenceid);
        /// <summary>
        /// Queries TWAP records with node as the sole selector. There is no id filter, no struct
        /// and no output buffer, so the records are not returned through this call and only the int
        /// status comes back. This entry point gives no way to narrow the query below a node.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_QryTwap", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_QryTwap(string node, int sequenceid);
        /// <summary>
        /// Starts the TWAP record with the given id on node. It is the id-based counterpart of
        /// ReqSK_MOMALGO_S02_AddTwap, which sends the full stMomTwap. Nothing here checks that the
        /// id exists or what state it is in; any such check is native.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_RunTwap", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_RunTwap(string node, string id, int sequenceid);
        /// <summary>
        /// Stops a TWAP record by node and id. Its arguments are identical to the run, end and
        /// delete calls in the same group, so selecting this method is what distinguishes the
        /// action. Both strings are marshalled as temporary null-terminated narrow copies, and null
        /// references arrive as null pointers.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_StopTwap", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_StopTwap(string node, string id, int sequenceid);
        /// <summary>
        /// Ends a TWAP record through an export separate from the stop call, with exactly the same
        /// three arguments. Any difference between ending and stopping lies on the native side,
        /// because this declaration forwards nothing beyond node, id and sequenceid.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_EndTwap", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_EndTwap(string node, string id, int sequenceid);
        /// <summary>
        /// Adds and starts a TWAP record in one request from the same stMomTwap used by add and
        /// update. No id is passed, so any identity must come from the struct or be assigned
        /// natively. Choosing this over ReqSK_MOMALGO_S02_AddTwap is the only thing that decides
        /// whether the record also starts.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_AddAndRunTwap", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_AddAndRunTwap(string node, stMomTwap para, int sequenceid);
        /// <summary>
        /// Adds a TWAP-plus record on node from a stMomTwapPlus value. This is a different struct
        /// type from stMomTwap, so the compiler stops a TWAP struct being sent here. The id-based
        /// calls that follow for this kind, however, take plain strings and get no such type check.
        /// The struct's managed layout must match the native definition field for field.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_AddTwapPlus", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_AddTwapPlus(string node, stMomTwapPlus para, int sequenceid);
        /// <summary>
        /// Updates a TWAP-plus record from a full stMomTwapPlus and has no separate id argument.
        /// Any identification of the target record can only travel inside that struct or come from
        /// node. It returns the native int unchanged.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_UptTwapPlus", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_UptTwapPlus(string node, stMomTwapPlus para, int sequenceid);
        /// <summary>
        /// Deletes a TWAP-plus record by id on node. It has the same signature as
        /// ReqSK_MOMALGO_S02_DelTwap and ReqSK_MOMALGO_S02_DelTpov, so the exported name, not the
        /// argument types, selects which kind of record the id refers to.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_DelTwapPlus", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_DelTwapPlus(string node, string id, int sequenceid);
        /// <summary>
        /// Queries TWAP-plus records with node as the only selector. There is no output parameter,
        /// so the records do not come back through this call. The int return is all the caller
        /// receives synchronously.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_QryTwapPlus", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_QryTwapPlus(string node, int sequenceid);
        /// <summary>
        /// Starts a TWAP-plus record by id on node. It is the id-based partner of
        /// ReqSK_MOMALGO_S02_AddTwapPlus, and nothing in this class verifies that the id was added.
        /// The id is copied into a temporary native string that is released after the call.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_RunTwapPlus", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_RunTwapPlus(string node, string id, int sequenceid);
        /// <summary>
        /// Stops a TWAP-plus record by node and id through its own export. The argument list is
        /// identical to the neighbouring run, end and delete calls, so the method chosen is the
        /// only thing that tells these actions apart.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_StopTwapPlus", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_StopTwapPlus(string node, string id, int sequenceid);
        /// <summary>
        /// Ends a TWAP-plus record through an export separate from the stop call, with the same
        /// node, id and sequenceid. How end differs from stop is decided natively, since nothing
        /// else is passed.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_EndTwapPlus", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_EndTwapPlus(string node, string id, int sequenceid);
        /// <summary>
        /// Adds and starts a TWAP-plus record in one call from the same stMomTwapPlus used by add
        /// and update. No id argument is involved, so a separate run with an id is not needed. Any
        /// identity the native side uses must come from the struct or be assigned there.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_AddAndRunTwapPlus", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_AddAndRunTwapPlus(string node, stMomTwapPlus para, int sequenceid);
        /// <summary>
        /// Adds a TPOV record on node from a stMomTpov value. Its own struct type keeps it from
        /// being confused with the TWAP or TWAP-plus adds at compile time. The struct must match
        /// the native layout exactly, or the native side reads shifted fields.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_AddTpov", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_AddTpov(string node, stMomTpov para, int sequenceid);
        /// <summary>
        /// Updates a TPOV record from a full stMomTpov and takes no id parameter. Node and the
        /// struct are the only inputs that can identify which record changes. The native int is
        /// returned without interpretation.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_UptTpov", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_UptTpov(string node, stMomTpov para, int sequenceid);
        /// <summary>
        /// Deletes a TPOV record by id on node. It shares the (string, string, int) signature with
        /// the TWAP and TWAP-plus deletes, so an id of another kind passed here still compiles, and
        /// only the export name tells the native side what is meant.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_DelTpov", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_DelTpov(string node, string id, int sequenceid);
        /// <summary>
        /// Queries TPOV records with node as the only selector. There is no filter by id and no
        /// output parameter, so any records are not returned through this call.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_QryTpov", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_QryTpov(string node, int sequenceid);
        /// <summary>
        /// Starts a TPOV record by id on node. It pairs with ReqSK_MOMALGO_S02_AddTpov, which
        /// carries the full struct; this call sends only the identifier, and nothing here checks
        /// that it exists.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_RunTpov", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_RunTpov(string node, string id, int sequenceid);
        /// <summary>
        /// Stops a TPOV record by node and id. It has the same argument list as the run, end and
        /// delete calls beside it, so the chosen method is the only thing that selects the action.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_StopTpov", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_StopTpov(string node, string id, int sequenceid);
        /// <summary>
        /// Ends a TPOV record through an export separate from the stop call, with identical
        /// arguments. Any difference between the two is decided on the native side, because nothing
        /// else is passed.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_EndTpov", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_EndTpov(string node, string id, int sequenceid);
        /// <summary>
        /// Adds and starts a TPOV record in one request from the same stMomTpov used by add and
        /// update, with no id argument. Choosing this method over ReqSK_MOMALGO_S02_AddTpov is what
        /// decides whether the record is also started.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_MOMALGO_S02_AddAndRunTpov", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_MOMALGO_S02_AddAndRunTpov(string node, stMomTpov para, int sequenceid);
        #endregion
    }
}
