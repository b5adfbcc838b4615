/*
 * Declares the managed side of a native library's request surface: each extern method is bound to
 * one cdecl export by its exact EntryPoint name, and its arguments are forwarded with no managed
 * logic in between. The class has no fields besides the library path constant, and all its members
 * are static, so it keeps no state between calls. Any required call order, such as initialising a
 * session before sending requests, can only be enforced by the native library, because nothing
 * here checks it. Arguments are strings, structs from the imported structs namespace, arrays
 * paired with a separate count, or free-form text bodies. Most requests end with an int sequenceid
 * that is passed through unchanged, and each returns the native int as is.
 */
using Jallazo.Common.structs;
using System.Runtime.InteropServices;
namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 信用交易
    /// </summary>
    class StCreditServerUtility
    {
        /// <summary>
        /// Every import in this class resolves through this one relative path, so moving or
        /// renaming the native library means changing only this constant. The path is not absolute,
        /// so where Windows finds the library depends on the process's load location and current
        /// directory. The library is loaded on the first call into any of these entry points, not
        /// when the class is touched. If the file is missing, DllNotFoundException is raised at
        /// that first call rather than at startup. All imports declare CallingConvention.Cdecl, so
        /// the native exports must be built with cdecl. A mismatch corrupts the stack on return
        /// instead of failing cleanly.
        /// </summary>
        const string SkywayDllName = @"cef\toraapis\stserver\StServerDllM.dll";

        #region //系統存取
        /// <summary>
        /// No CharSet is set, so the string parameters here and in every other import in this class
        /// are marshalled as ANSI. Under that default the char cSystem parameter crosses as a
        /// single byte, so only values representable in the system code page survive the
        /// conversion. The callbacks value is handed to native code in this call. Anything inside
        /// it that native code keeps and invokes later must stay reachable on the managed side for
        /// as long as the native session lives. Like the rest of the class, this call returns the
        /// native int status unchanged, and checking it is left to the caller.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Init", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Init(
                    string ip, //
                    int sendport, //
                    int recvport,
                    string guser,
                    char cSystem,
                    StServerCallbacks callbacks);


        /// <summary>
        /// 請求編號：　0。
        /// 功能描述：　系統退出
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Exit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Exit();
        #endregion

        #region //登入登出
        /// <summary>
        /// 請求編號：　1。
        /// 功能描述：　用戶全市場登入，適用於multinode,債券，zeroline(自動視商品設置，如有自定義，可透過API直接送request給底層)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginAll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginAll(
                stLoginFields loginfields,
                int sequenceid);

        /// <summary>
        /// 請求編號：2。
        /// 功能描述：　用戶股票市場登入
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginStock", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginStock(
            string node,
            CTORATstpReqUserLoginField fld,
            string pushtradeaddress,   //訂閱回報
            char addresstype,   //訂閱回報協議   
            int sequenceid);

        /// <summary>
        /// 請求編號：3。
        /// 功能描述：　用戶期貨市場登入ctp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginFuture", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginFuture(
            string node,
           CThostFtdcReqUserLoginField req,
           CThostFtdcReqAuthenticateField auth,
            string pushtradeaddress,   //訂閱回報
            char addresstype,   //訂閱回報協議                          
            int sequenceid);


        /// <summary>
        /// 請求編號：4。
        /// 功能描述：　用戶融資融券市場登入
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LoginMargin", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LoginMargin(
            string node,
            CTORATstpReqUserLoginField req,
           string pushtradeaddress,   //訂閱回報
            char addresstype,   //訂閱回報協議    
            int sequenceid);


        /// <summary>
        /// 請求編號：　5。
        /// 功能描述：　Skyway 與 log系統登入，必須指定節點，但只需要登入一次。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogSysLogin", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogSysLogin(
           stLogSysLogin req,
           int sequenceid);



        /// <summary>
        /// 請求編號：　6。
        /// 功能描述：　用戶全市場登出，適用於multinode,債券，zeroline(自動視商品設置，如有自定義，可透過API直接送request給底層)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutAll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutAll(
                int sequenceid);

        /// <summary>
        /// 請求編號：7。
        /// 功能描述：　用戶股票市場登出
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutStock", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutStock(
                string node,    //
                int sequenceid);

        /// <summary>
        /// 請求編號：8。
        /// 功能描述：　用戶期貨市場登出
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutFuture", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutFuture(
                string node,
                int sequenceid);


        /// <summary>
        /// 請求編號：9
        /// 功能描述：　用戶期權市場登出
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutOption", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutOption(
                int sequenceid);


        /// <summary>
        /// 請求編號：10。
        /// 功能描述：　用戶融資融券市場登出
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_LogoutMargin", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_LogoutMargin(
            string node,
            int sequenceid);


        #endregion   //登入登出

        #region //一般
        /// <summary>
        /// 請求編號：　11。
        /// 功能描述：　訂閱一般指標行情
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_SubIOPV", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_SubIOPV(
            stETFIOPV req,
            int sequenceid);

        /// <summary>
        /// 請求編號：　24。
        /// 功能描述：　反訂閱一般指標行情
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_UnSubIOPV", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_UnSubIOPV(
            stETFIOPV req,
            int sequenceid);
        #endregion

        #region //效能
        /// <summary>
        /// 請求編號：　12。
        /// 功能描述：　股票市場初始效能測試
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISSTOCKINIT", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISSTOCKINIT(
            int sequenceid);

        /// <summary>
        /// 請求編號：　13。
        /// 功能描述：　期貨市場初始效能測試
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISFUTUREINIT", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISFUTUREINIT(
            int sequenceid);

        /// <summary>
        /// 請求編號：　14。
        /// 功能描述：　融資融券市場初始效能測試
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISMARGININIT", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISMARGININIT(
            int sequenceid);
        #endregion

        #region //現貨藍籌股

        /// <summary>
        /// 請求編號：　43。
        /// 功能描述：　訂閱股票行情，atp,5916
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_StockSubMarket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_StockSubMarket(
            stStockSubMarket[] req,
            int count,
            int sequenceid);
        #region s14
       
        /// <summary>
        /// 請求編號：　53
        /// 功能描述：　新增現貨藍籌股標的籃，非SOR適用，atp,5916
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_AddSpotBasket(
            string name,
            [In] stGSpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
            int sequenceid);

        /// <summary>
        /// 請求編號：　54
        /// 功能描述：　刪除現貨藍籌股標的籃，非SOR適用，atp,5916
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_DelSpotBasket(
           string name,
           [In] stGSpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
           int sequenceid);

        /// <summary>
        /// 請求編號：　55
        /// 功能描述：　更新現貨藍籌股標的籃，非SOR適用，atp,5916
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_UptSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_UptSpotBasket(
          string name,
          [In] stGSpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
          int sequenceid);

        /// <summary>
        /// 請求編號：　56
        /// 功能描述：　查詢現貨藍籌股標的籃，非SOR適用，atp,5916
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_G_QrySpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_G_QrySpotBasket(
          string name,
          int sequenceid);
        #endregion
        #endregion

        #region //單交易所S01演算法
        /// <summary>
        /// 請求編號：　117
        /// 功能描述：　查詢單交易所指數成分股籃，非SOR適用，atp
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sequenceid"></param>
        /// <returns></returns>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_QrySpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_QrySpotBasket(
          string name,
          int sequenceid);

        /// <summary>
        /// 請求編號：　118
        /// 功能描述：　查詢單交易所合成指標商品，atp
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sequenceid"></param>
        /// <returns></returns>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_QryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_QryInstrument(
          string name,
          int sequenceid);

        /// <summary>
        /// 請求編號：　119
        /// 功能描述：　新增單交易所指數成分股籃，非SOR適用，atp,5916
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddSpotBasket(
            string name,
            [In] stS01SpotBasket[] stock,
            int count,
            int sequenceid);

        /// <summary>
        /// 請求編號：　120
        /// 功能描述：　刪除單交易所指數成分股籃，非SOR適用，atp,5916
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelSpotBasket(
           string name,
           [In] stS01SpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
           int sequenceid);

        /// <summary>
        /// 請求編號：　121
        /// 功能描述：　更新單交易所指數成分股籃，非SOR適用，atp,5916
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_UptSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptSpotBasket(
          string name,
          [In] stS01SpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
          int sequenceid);

        /// <summary>
        /// 請求編號：　122
        /// 功能描述：　添加單交易所合成指標商品，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddInstrument(
            SK_S01Instrument para, int sequenceid);


        /// <summary>
        /// 請求編號：　123
        /// 功能描述：　刪除單交易所合成指標商品，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelInstrument(
            string id, int sequenceid);


        /// <summary>
        /// 請求編號：　124
        /// 功能描述：　更新單交易所合成指標商品，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_UptInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptInstrument(
            SK_S01Instrument para, int sequenceid);

        /// <summary>
        /// 請求編號：　125
        /// 功能描述：　添加單交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddCombOrder(
            stS01CombOrder para, int sequenceid);

        /// <summary>
        /// 請求編號：　126
        /// 功能描述：　更新單交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_UptCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptCombOrder(
            string id, stS01CombOrder para, int sequenceid);

        /// <summary>
        /// 請求編號：　127
        /// 功能描述：　刪除單交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelCombOrder(
            string id, int sequenceid);

        /// <summary>
        /// 請求編號：　128
        /// 功能描述：　啟動單交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_RunCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_RunCombOrder(
            string id, int sequenceid);

        /// <summary>
        /// 請求編號：　129
        /// 功能描述：　暫停單交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_StopCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_StopCombOrder(
            string id, int sequenceid);

        /// <summary>
        /// 請求編號：　130
        /// 功能描述：　暫停單交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_ManualCombOrder(
            stS01CombOrder para,
            int sequenceid);


        /// <summary>
        /// 請求編號：　131
        /// 功能描述：　添加期貨股票的虛擬手續費，以保證金模式下使用，只適用於S01。如果交易商品在關建清單中
        /// 則使用此設定的手續費，此功能適用於S01內含的交易所,atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_AddFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_AddFeeParam(
            S01FeeParam[] fee,
            int count,
            int sequenceid);

        /// <summary>
        /// 請求編號：　132
        /// 功能描述：　刪除期貨股票的虛擬手續費，以保證金模式下使用，只適用於S01。如果交易商品在關建清單中
        /// 則使用此設定的手續費，此功能適用於S01內含的交易所,atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_DelFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_DelFeeParam(
            S01FeeParam[] fee,
            int count,
            int sequenceid);

        /// <summary>
        /// 請求編號：　133
        /// 功能描述：　修改期貨股票的虛擬手續費，以保證金模式下使用，只適用於S01。如果交易商品在關建清單中
        /// 則使用此設定的手續費，此功能適用於S01內含的交易所,atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_UptFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_UptFeeParam(
            S01FeeParam[] fee,
            int count,
            int sequenceid);

        /// <summary>
        /// 請求編號：　134
        /// 功能描述：　查詢期貨股票的虛擬手續費，以保證金模式下使用，只適用於S01。如果交易商品在關建清單中
        /// 則使用此設定的手續費，此功能適用於S01內含的交易所,atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S01_QryFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S01_QryFeeParam(
            int sequenceid);





        #endregion

        #region //雙交易所S02演算法
        /// <summary>
        /// 請求編號：　143
        /// 功能描述：　添加雙交易所合成指標商品，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_AddInstrument(
            [In] S02Instrument para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　144
        /// 功能描述：　刪除雙交易所合成指標商品，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_DelInstrument(
            [In] S02Instrument para,
            int sequenceid);


        /// <summary>
        /// 請求編號：　145
        /// 功能描述：　查詢雙交易所合成指標商品，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_QryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_QryInstrument(
            string id, int sequenceid);

        #region
        /// <summary>
        /// 請求編號：　146
        /// 功能描述：　令單雙交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_ManualCombOrder(
            [In]S02CombOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　147
        /// 功能描述：　查詢雙交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S02_QryCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S02_QryCombOrder(
            int sequenceid);
        #endregion


        #endregion

        #region //單交易所S03演算法
        /// <summary>
        /// 請求編號：　148
        /// 功能描述：　添加多交易所合成指標商品，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_AddInstrument(
            [In] S03Instrument para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　149
        /// 功能描述：　刪除多交易所合成指標商品，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_DelInstrument(
            [In] S03Instrument para,
            int sequenceid);


        /// <summary>
        /// 請求編號：　150
        /// 功能描述：　查詢多交易所合成指標商品，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_QryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_QryInstrument(
            string id, int sequenceid);


        /// <summary>
        /// 請求編號：　151
        /// 功能描述：　添加多交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_AddCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_AddCombOrder(
            [In] S03CombOrder para,
            int sequenceid);



        /// <summary>
        /// 請求編號：　152
        /// 功能描述：　刪除多交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_DelCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_DelCombOrder(
            string id, int sequenceid);


        /// <summary>
        /// 請求編號：　153
        /// 功能描述：　查詢多交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_QryCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_QryCombOrder(
            int sequenceid);


        /// <summary>
        /// 請求編號：　154
        /// 功能描述：　啟動多交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_RunCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_RunCombOrder(
            string id, int sequenceid);


        /// <summary>
        /// 請求編號：　155
        /// 功能描述：　暫停多交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_StopCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_StopCombOrder(
            string id, int sequenceid);


        /// <summary>
        /// 請求編號：　156
        /// 功能描述：　暫停多交易所實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S03_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S03_ManualCombOrder(
            [In]S03CombOrder para,
            int sequenceid);

        #endregion

        #region //桶演算法S04
        #region //兼容一般演算法
        /// <summary>
        /// 請求編號：　157
        /// 功能描述：　新增現貨藍籌股標的籃，非SOR適用
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddSpotBasket(
            string name,
            [In] stS01SpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
            int sequenceid);
        /// <summary>
        /// 請求編號：　158
        /// 功能描述：　刪除現貨藍籌股標的籃，非SOR適用
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelSpotBasket(
           string name,
           [In] stS01SpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
           int sequenceid);

        /// <summary>
        /// 請求編號：　159
        /// 功能描述：　更新現貨藍籌股標的籃，非SOR適用
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_UptSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptSpotBasket(
          string name,
          [In] stS01SpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
          int sequenceid);

        /// <summary>
        /// 請求編號：　160
        /// 功能描述：　查詢現貨藍籌股標的籃，非SOR適用
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_QrySpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_QrySpotBasket(
          string name,
          int sequenceid);
        #endregion

        /// <summary>
        /// 請求編號：　161
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddTWAPOrder(
            [In]S04TWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　162
        /// 功能描述：　更新TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptTWAPOrder(
            [In]S04TWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　163
        /// 功能描述：　刪除TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelTWAPOrder(
            string id,
            int sequenceid);

        /// <summary>
        /// 請求編號：　164
        /// 功能描述：　查詢TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_QryTWAPOrder(
            int sequenceid);

        /// <summary>
        /// 請求編號：　165
        /// 功能描述：　啟動TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_RunTWAPOrder(
            string id,
            int sequenceid);

        /// <summary>
        /// 請求編號：　166
        /// 功能描述：　暫停TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_StopTWAPOrder(
            string id,
            int sequenceid);


        /// <summary>
        /// 請求編號：　167
        /// 功能描述：　添加TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_AddTPOVOrder(
            [In] S04TPOVOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　168
        /// 功能描述：　更新TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_UptTPOVOrder(
            [In] S04TPOVOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　169
        /// 功能描述：　刪除TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_DelTPOVOrder(string id, int sequenceid);

        /// <summary>
        /// 請求編號：　170
        /// 功能描述：　查詢TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_QryTPOVOrder(
            int sequenceid);

        /// <summary>
        /// 請求編號：　171
        /// 功能描述：　啟動TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_RunTPOVOrder(
            string id,
            int sequenceid);

        /// <summary>
        /// 請求編號：　172
        /// 功能描述：　暫停TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S04_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S04_StopTPOVOrder(
            string id,
            int sequenceid);
        #endregion

        #region //桶演算法S05

        #region //兼容一般演算法
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　173
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPOVOrder(
            [In] S05TWAPOVOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　174
        /// 功能描述：　更新TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOVOrder(
            [In] S05TWAPOVOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　175
        /// 功能描述：　刪除TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPOVOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　176
        /// 功能描述：　查詢TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOVOrder(
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　177
        /// 功能描述：　啟動TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPOVOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　178
        /// 功能描述：　暫停TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTWAPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPOVOrder(
            string id,
            int sequenceid);


        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　179
        /// 功能描述：　添加TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTPOVOrder(
            [In] S05TPOVOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　180
        /// 功能描述：　更新TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTPOVOrder(
            [In] S05TPOVOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　181
        /// 功能描述：　刪除TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTPOVOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　182
        /// 功能描述：　查詢TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTPOVOrder(
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　183
        /// 功能描述：　啟動TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTPOVOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　184
        /// 功能描述：　暫停TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTPOVOrder(
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　185
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPOrder(
            [In]S05TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　186
        /// 功能描述：　更新TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrder(
            [In]S05TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　187
        /// 功能描述：　刪除TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　188
        /// 功能描述：　查詢TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrder(
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　189
        /// 功能描述：　啟動TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　190
        /// 功能描述：　暫停TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPOrder(
            string id,
            int sequenceid);
        //------------------------------------------------
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　191
        /// 功能描述：　每一個子單量明細的查詢
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderVolume(
          string id,
          int sequenceid);

        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　
        /// 功能描述：　每一個子單量明細的查詢
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderVolumeDetail(
          string id,//单号
          int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　
        /// 功能描述：　每一個子單量明細的更改
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrderVolumeDetail(
          [In]S05OrderVolumeDetail para,
          int sequenceid);


        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　192
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddTWAPPLUSOrder(
            [In]S05TWAPPLUSOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　193
        /// 功能描述：　更新TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPPLUSOrder(
            [In]S05TWAPPLUSOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　194
        /// 功能描述：　刪除TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelTWAPPLUSOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　195
        /// 功能描述：　查詢TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPPLUSOrder(
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　196
        /// 功能描述：　啟動TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunTWAPPLUSOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　197
        /// 功能描述：　暫停TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopTWAPPLUSOrder(
            string id,
            int sequenceid);
        //--------------------------------
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　198
        /// 功能描述：　每一個子單量明細的查詢
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrderPLUSVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderPLUSVolume(
          string id,
          int sequenceid);

        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　
        /// 功能描述：　每一個子單量明細的查詢
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryTWAPOrderPLUSVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryTWAPOrderPLUSVolumeDetail(
          string id,//单号
          int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　
        /// 功能描述：　每一個子單量明細的更改
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptTWAPOrderPLUSVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptTWAPOrderPLUSVolumeDetail(
          [In]S05OrderVolumeDetail para,
          int sequenceid);




        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　199
        /// 功能描述：　添加VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddVWAPOrder(
            [In]S05VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　200
        /// 功能描述：　更新VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptVWAPOrder(
            [In]S05VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　201
        /// 功能描述：　刪除VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelVWAPOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　202
        /// 功能描述：　查詢VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrder(
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　203
        /// 功能描述：　啟動VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunVWAPOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　204
        /// 功能描述：　暫停VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopVWAPOrder(
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　205
        /// 功能描述：　添加VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrderVolume(
            string id,//单号
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　206
        /// 功能描述：　更新VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPOrderVolumeDetail(
                   string id,      //单号
                   int sequenceid);

        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　207
        /// 功能描述：　VWAP每一个子单量明细的，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_AddVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_AddVWAPPLUSOrder(
            [In]S05VWAPPLUSOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　208
        /// 功能描述：　更新TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_UptVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_UptVWAPPLUSOrder(
            [In]S05VWAPPLUSOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　209
        /// 功能描述：　刪除TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_DelVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_DelVWAPPLUSOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　210
        /// 功能描述：　查詢TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPPLUSOrder(
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　211
        /// 功能描述：　啟動TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_RunVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_RunVWAPPLUSOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　212
        /// 功能描述：　暫停TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_StopVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_StopVWAPPLUSOrder(
            string id,
            int sequenceid);
        //--------------------------------
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　213
        /// 功能描述：　每一個子單量明細的查詢
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPPLUSOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPPLUSOrderVolume(
          string id,
          int sequenceid);

        /// <summary>
        /// 時間加權平均價格隱藏式執行演算法
        /// 請求編號：　
        /// 功能描述：　每一個子單量明細的查詢
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S05_QryVWAPPLUSOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S05_QryVWAPPLUSOrderVolumeDetail(
          string id,//单号
          int sequenceid);
        #endregion
        #endregion

        #region //S06
        /// <summary>
        /// 請求編號：　214
        /// 功能描述：　新增現貨藍籌股標的籃，非SOR適用
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddSpotBasket(
            string name,
            [In] stS01SpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
            int sequenceid);
        /// <summary>
        /// 請求編號：　215
        /// 功能描述：　刪除現貨藍籌股標的籃，非SOR適用
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelSpotBasket(
           string name,
           [In] stS01SpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
           int sequenceid);

        /// <summary>
        /// 請求編號：　216
        /// 功能描述：　更新現貨藍籌股標的籃，非SOR適用
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_UptSpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptSpotBasket(
          string name,
          [In] stS01SpotBasket[] stock,   //其余值不是最小数据单元，则需要by addr + array 每一单元结构体的方式
            int count,
          int sequenceid);

        /// <summary>
        /// 請求編號：　217
        /// 功能描述：　查詢現貨藍籌股標的籃，非SOR適用
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_QrySpotBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QrySpotBasket(
          string name,
          int sequenceid);

        /// <summary>
        /// 請求編號：　218
        /// 功能描述：　添加現貨/期貨，合成為指數合成指標商品，該商品為KT用於顯示等。
        ///             演算法類，為S06所用。每個商品都要編號，其余演算法相同。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddInstrument(
            SK_S01Instrument para, int sequenceid);


        /// <summary>
        /// 請求編號：　219
        /// 功能描述：　刪除現貨/期貨，合成為指數合成指標商品，演算法類，為S06/S01所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelInstrument(
            string id, int sequenceid);


        /// <summary>
        /// 請求編號：　220
        /// 功能描述：　更新現貨/期貨，合成為指數合成指標商品，演算法類，為S06/S01所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_UptInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptInstrument(
            SK_S01Instrument para, int sequenceid);

        /// <summary>
        /// 請求編號：　221
        /// 功能描述：　查詢現貨/期貨，合成為指數合成指標商品，演算法類，為S06/S01所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_QryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QryInstrument(
            string id, int sequenceid);


        /// <summary>
        /// 請求編號：　222
        /// 功能描述：　添加現貨，依指標比例，指定權重買進一籃子現貨，演算法類，為S06所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddCombOrder(
            stS01CombOrder para, int sequenceid);

        /// <summary>
        /// 請求編號：　223
        /// 功能描述：　修改現貨，依指標比例，指定權重買進一籃子現貨，演算法類，為S06所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_UptCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptCombOrder(
            string id, stS01CombOrder para, int sequenceid);

        /// <summary>
        /// 請求編號：　224
        /// 功能描述：　刪除現貨，依指標比例，指定權重買進一籃子現貨，演算法類，為S06所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelCombOrder(
            string id, int sequenceid);

        /// <summary>
        /// 請求編號：　225
        /// 功能描述：　查詢現貨，依指標比例，指定權重買進一籃子現貨，演算法類，為S06所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_QryCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QryCombOrder(
            int sequenceid);

        /// <summary>
        /// 請求編號：　226
        /// 功能描述：　啟動現貨，依指標比例，指定權重買進一籃子現貨，演算法類，為S06所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_RunCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_RunCombOrder(
            string id, int sequenceid);


        /// <summary>
        /// 請求編號：　227
        /// 功能描述：　暫停現貨，依指標比例，指定權重買進一籃子現貨，演算法類，為S06所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_StopCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_StopCombOrder(
            string id, int sequenceid);

        /// <summary>
        /// 請求編號：　228
        /// 功能描述：　手動現貨，依指標比例，指定權重買進一籃子現貨，演算法類，為S06所用。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_ManualCombOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_ManualCombOrder(
            stS01CombOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　229
        /// 功能描述：　添加期貨股票的虛擬手續費，以保證金模式下使用。如果交易商品在關建清單中
        /// 則使用此設定的手續費，此功能適用於S06內含的交易所
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_AddFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_AddFeeParam(
            S01FeeParam[] fee,
            int count,
            int sequenceid);

        /// <summary>
        /// 請求編號：　230
        /// 功能描述：　刪除期貨股票的虛擬手續費，以保證金模式下使用。如果交易商品在關建清單中
        /// 則使用此設定的手續費
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_DelFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_DelFeeParam(
            S01FeeParam[] fee,
            int count,
            int sequenceid);

        /// <summary>
        /// 請求編號：　231
        /// 功能描述：　修改期貨股票的虛擬手續費，以保證金模式下使用。如果交易商品在關建清單中
        /// 則使用此設定的手續費
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_UptFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_UptFeeParam(
            S01FeeParam[] fee,
            int count,
            int sequenceid);

        /// <summary>
        /// 請求編號：　232
        /// 功能描述：　查詢期貨股票的虛擬手續費，以保證金模式下使用。如果交易商品在關建清單中
        /// 則使用此設定的手續費
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S06_QryFeeParam", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S06_QryFeeParam(
            int sequenceid);

        #endregion

        #region//自行開發的TPOVVA演算法
        /// <summary>
        /// 請求編號：　233
        /// 功能描述：　添加TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTPOVOrder(
            [In] S05TPOVOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　234
        /// 功能描述：　更新TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTPOVOrder(
            [In] S05TPOVOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　235
        /// 功能描述：　刪除TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTPOVOrder(string id, int sequenceid);

        /// <summary>
        /// 請求編號：　236
        /// 功能描述：　查詢TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTPOVOrder(
            int sequenceid);

        /// <summary>
        /// 請求編號：　237
        /// 功能描述：　啟動TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTPOVOrder(
            string id,
            int sequenceid);

        /// <summary>
        /// 請求編號：　238
        /// 功能描述：　暫停TPOV桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTPOVOrder(
            string id,
            int sequenceid);



        /// <summary>
        /// 請求編號：　239
        /// 功能描述：　添加TPOVVA桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTPOVVAOrder(
            [In] S07TPOVVAOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　240
        /// 功能描述：　更新TPOVVA桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTPOVVAOrder(
            [In] S07TPOVVAOrder para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　241
        /// 功能描述：　刪除TPOVVA桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTPOVVAOrder(string id, int sequenceid);

        /// <summary>
        /// 請求編號：　242
        /// 功能描述：　查詢TPOVVA桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTPOVVAOrder(
            int sequenceid);

        /// <summary>
        /// 請求編號：　243
        /// 功能描述：　啟動TPOVVA桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTPOVVAOrder(
            string id,
            int sequenceid);

        /// <summary>
        /// 請求編號：　244
        /// 功能描述：　暫停TPOVVA桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTPOVVAOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTPOVVAOrder(
            string id,
            int sequenceid);
        #endregion

        #region//上下跳量價與TPOV

        /// <summary>
        /// 請求編號：　245
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTWAPOrder(
            [In]S05TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　246
        /// 功能描述：　更新TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTWAPOrder(
            [In]S05TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　247
        /// 功能描述：　刪除TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTWAPOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　248
        /// 功能描述：　查詢TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrder(
            int sequenceid);
        /// <summary>
        /// 請求編號：　249
        /// 功能描述：　啟動TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTWAPOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　250
        /// 功能描述：　暫停TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTWAPOrder(
            string id,
            int sequenceid);
        //------------------------------------------------
        /// <summary>
        /// 請求編號：　251
        /// 功能描述：　每一個子單量明細的查詢
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTWAPOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrderVolume(
          string id,
          int sequenceid);

        /// <summary>
        /// 請求編號：　252
        /// 功能描述：　每一個子單量明細的查詢
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPOrderVolumeDetail(
          string id,//单号
          int sequenceid);

       


        /// <summary>
        /// 請求編號：　253
        /// 功能描述：　添加VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddVWAPOrder(
            [In]S05VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　254
        /// 功能描述：　更新VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptVWAPOrder(
            [In]S05VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　255
        /// 功能描述：　刪除VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelVWAPOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　256
        /// 功能描述：　查詢VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrder(
            int sequenceid);
        /// <summary>
        /// 請求編號：　257
        /// 功能描述：　啟動VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunVWAPOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　258
        /// 功能描述：　暫停VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopVWAPOrder(
            string id,
            int sequenceid);

        /// <summary>
        /// 請求編號：　259
        /// 功能描述：　添加VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrderVolume(
            string id,//单号
            int sequenceid);
        /// <summary>
        /// 請求編號：　260
        /// 功能描述：　更新VWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPOrderVolumeDetail(
                   string id,      //单号
                   int sequenceid);

        /// <summary>
        /// 請求編號：　261
        /// 功能描述：　VWAP每一个子单量明细的，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddVWAPPLUSOrder(
            [In]S05VWAPPLUSOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　262
        /// 功能描述：　更新TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptVWAPPLUSOrder(
            [In]S05VWAPPLUSOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　263
        /// 功能描述：　刪除TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelVWAPPLUSOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　264
        /// 功能描述：　查詢TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPPLUSOrder(
            int sequenceid);
        /// <summary>
        /// 請求編號：　265
        /// 功能描述：　啟動TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunVWAPPLUSOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　266
        /// 功能描述：　暫停TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopVWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopVWAPPLUSOrder(
            string id,
            int sequenceid);
        //--------------------------------
        /// <summary>
        /// 請求編號：　267
        /// 功能描述：　每一個子單量明細的查詢
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPPLUSOrderVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPPLUSOrderVolume(
          string id,
          int sequenceid);

        /// <summary>
        /// 請求編號：　268
        /// 功能描述：　每一個子單量明細的查詢
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryVWAPPLUSOrderVolumeDetail", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryVWAPPLUSOrderVolumeDetail(
          string id,//单号
          int sequenceid);


        /// <summary>
        /// 請求編號：　269
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_AddTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_AddTWAPPLUSOrder(
            [In]S05TWAPPLUSOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　270
        /// 功能描述：　更新TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_UptTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_UptTWAPPLUSOrder(
            [In]S05TWAPPLUSOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　271
        /// 功能描述：　刪除TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_DelTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_DelTWAPPLUSOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　272
        /// 功能描述：　查詢TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_QryTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_QryTWAPPLUSOrder(
            int sequenceid);
        /// <summary>
        /// 請求編號：　273
        /// 功能描述：　啟動TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_RunTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_RunTWAPPLUSOrder(
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　274
        /// 功能描述：　暫停TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S07_StopTWAPPLUSOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S07_StopTWAPPLUSOrder(
            string id,
            int sequenceid);
        #endregion
        #region //進化桶演算法 S13~S18,S30,S31
        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        /// 請求編號：　S13
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddTWAPOrder(
            string node,
            [In] S134TWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        /// 請求編號：　S13
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptTWAPOrder(
            string node,
            [In] S134TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelTWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryTWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopTWAPOrder(
          string node,
          string id,
          int sequenceid);


        /// <summary>
        /// 時間加權平均價格執行演算法(指令的方式,與一般演算法大同小異,原演算法是内部自己排序，本演算法按照單子num0-lot自動執行)
        ///       請求編號：　S17
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_AddTWAPOrder(
            string node,
            [In] S178TWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(指令的方式,與一般演算法大同小異,原演算法是内部自己排序，本演算法按照單子num0-lot自動執行)
        ///       請求編號：　S17
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_UptTWAPOrder(
            string node,
            [In] S178TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(指令的方式,與一般演算法大同小異,原演算法是内部自己排序，本演算法按照單子num0-lot自動執行)
        ///       請求編號：　S17
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_DelTWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(指令的方式,與一般演算法大同小異,原演算法是内部自己排序，本演算法按照單子num0-lot自動執行)
        ///       請求編號：　S17
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_QryTWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(指令的方式,與一般演算法大同小異,原演算法是内部自己排序，本演算法按照單子num0-lot自動執行)
        ///       請求編號：　S17
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(指令的方式,與一般演算法大同小異,原演算法是内部自己排序，本演算法按照單子num0-lot自動執行)
        ///       請求編號：　S17
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(指令的方式,與一般演算法大同小異,原演算法是内部自己排序，本演算法按照單子num0-lot自動執行)
        ///       請求編號：　S17
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_StopTWAPOrder(
          string node,
          string id,
          int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(PLUS指令的方式,內部自己排序，本演算法按照單子ticket-lot自動執行)
        ///       請求編號：　S18
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_AddTWAPOrder(
            string node,
            [In] S178TWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(PLUS指令的方式,內部自己排序，本演算法按照單子ticket-lot自動執行)
        ///       請求編號：　S18
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_UptTWAPOrder(
            string node,
            [In] S178TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(PLUS指令的方式,內部自己排序，本演算法按照單子ticket-lot自動執行)
        ///       請求編號：　S18
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_DelTWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(PLUS指令的方式,內部自己排序，本演算法按照單子ticket-lot自動執行)
        ///       請求編號：　S18
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_QryTWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(PLUS指令的方式,內部自己排序，本演算法按照單子ticket-lot自動執行)
        ///       請求編號：　S18
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(PLUS指令的方式,內部自己排序，本演算法按照單子ticket-lot自動執行)
        ///       請求編號：　S18
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(PLUS指令的方式,內部自己排序，本演算法按照單子ticket-lot自動執行)
        ///       請求編號：　S18
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_StopTWAPOrder(
          string node,
          string id,
          int sequenceid);

        //--------
        //ICE  +HIDE
       
            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
            /// JSON錯誤，int sequenceid, 
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_AddICEOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_AddICEOrder(
                string node,
                [In] S134StSTICEOrder para,
                int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　更新下單明細
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_UptICEPOrder(
                string node,
                [In] S134StSTICEOrder para,
                int sequenceid);
            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_DelICEOrder(string node, string id, int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　查詢下單明細
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_QryICEPOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_QryICEPOrder(
                string node, int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　執行該次下單
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_RunICEOrder(
                string node,
                string id,
                int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　結束該次下單，若此時有單，則會砍單
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_EndICEOrder(
                string node,
                string id,
                int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_StopICEOrder(
              string node,
              string id,
              int sequenceid);
        //------------

            //POV+HIDDE
            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
            /// JSON錯誤，int sequenceid, 
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_AddTPOVOrder(
                string node,
                [In] S134TPOVOrder para,
                int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　更新下單明細
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_UptTPOVOrder(
                string node,
                [In] S134TPOVOrder para,
                int sequenceid);
            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_DelTPOVOrder(string node, string id, int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　查詢下單明細
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_QryTPOVOrder(
                string node, int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　執行該次下單
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_RunTPOVOrder(
                string node,
                string id,
                int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　結束該次下單，若此時有單，則會砍單
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_EndTPOVOrder(
                string node,
                string id,
                int sequenceid);

            /// <summary>
            /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
            ///       請求編號：　S13
            /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
            /// </summary>
            [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
            public static extern int ReqSK_S13_StopTPOVOrder(
              string node,
              string id,
              int sequenceid);

        //VWAP
        /// <summary>
        ///       請求編號：　S13
        /// 功能描述：　新增VWAP下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_AddVWAPOrder(
            string node,
            [In] S134VWAPOrder para,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S13
        /// 功能描述：　更新VWAP下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_UptVWAPOrder(
            string node,
            [In] S134VWAPOrder para,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S13
        /// 功能描述：　刪除VWAP下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_DelVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        ///       請求編號：　S13
        /// 功能描述：　查詢VWAP下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_QryVWAPOrder(
            string node, int sequenceid);

        /// <summary>
        ///       請求編號：　S13
        /// 功能描述：　執行該次VWAP下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_RunVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S13
        /// 功能描述：　結束該次VWAP下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_EndVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S13
        /// 功能描述：　暫停該次VWAP下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S13_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S13_StopVWAPOrder(
          string node,
          string id,
          int sequenceid);



        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddTWAPOrder(
            string node,
            [In] S134TWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptTWAPOrder(
            string node,
            [In] S134TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelTWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryTWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopTWAPOrder(
          string node,
          string id,
          int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddVWAPOrder(
            string node,
            [In] S134VWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptVWAPOrder(
            string node,
            [In] S134VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryVWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopVWAPOrder(
          string node,
          string id,
          int sequenceid);
        //---
        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以VWAP為底基)
        ///       請求編號：　S18
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_AddVWAPOrder(
            string node,
            [In] S178VWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以VWAP為底基)
        ///       請求編號：　S18
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_UptVWAPOrder(
            string node,
            [In] S178VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以VWAP為底基)
        ///       請求編號：　S18
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_DelVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以VWAP為底基)
        ///       請求編號：　S18
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_QryVWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以VWAP為底基)
        ///       請求編號：　S18
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_RunVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以VWAP為底基)
        ///       請求編號：　S18
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_EndVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以VWAP為底基)
        ///       請求編號：　S18
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S18_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S18_StopVWAPOrder(
          string node,
          string id,
          int sequenceid);
        //--
        /// <summary>
        ///       請求編號：　S17
        /// 功能描述：　新增VWAP下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_AddVWAPOrder(
            string node,
            [In] S178VWAPOrder para,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S17
        /// 功能描述：　更新VWAP下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_UptVWAPOrder(
            string node,
            [In] S178VWAPOrder para,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S17
        /// 功能描述：　刪除VWAP下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_DelVWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        ///       請求編號：　S17
        /// 功能描述：　查詢VWAP下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_QryVWAPOrder(
            string node, int sequenceid);

        /// <summary>
        ///       請求編號：　S17
        /// 功能描述：　執行該次VWAP下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_RunVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S17
        /// 功能描述：　結束該次VWAP下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_EndVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S17
        /// 功能描述：　暫停該次VWAP下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S17_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S17_StopVWAPOrder(
          string node,
          string id,
          int sequenceid);

        //ICE
        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　新增ICE下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_AddICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddICEOrder(
            string node,
            [In] S134StSTICEOrder para,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　更新ICE下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptICEPOrder(
            string node,
            [In] S134StSTICEOrder para,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　刪除ICE下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelICEOrder(string node, string id, int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　查詢ICE下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_QryICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryICEPOrder(
            string node, int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　執行該次ICE下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunICEOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　結束該次ICE下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndICEOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　暫停該次ICE下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopICEOrder(
          string node,
          string id,
          int sequenceid);

        //TPOV
        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　新增TPOV下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_AddTPOVOrder(
            string node,
            [In] S134TPOVOrder para,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　更新TPOV下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_UptTPOVOrder(
            string node,
            [In] S134TPOVOrder para,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　刪除TPOV下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_DelTPOVOrder(string node, string id, int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　查詢TPOV下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_QryTPOVOrder(
            string node, int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　執行該次TPOV下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_RunTPOVOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　結束該次TPOV下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_EndTPOVOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        ///       請求編號：　S14
        /// 功能描述：　暫停該次TPOV下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S14_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S14_StopTPOVOrder(
          string node,
          string id,
          int sequenceid);

        #endregion

        #region //GTS
        //------
        /// <summary>
        /// 請求編號：　275
        /// 功能描述：　新增GTS委託單，支援條件單，景氣燈，8月底硬體
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_AddCondOrder(
            string node,
            [In] stCondOrder2 para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　276
        /// 功能描述：　取消GTS委託單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]

        public static extern int ReqSK_S09_CancelCondOrder(string node, string id, int sequenceid);
        /// <summary>
        /// GTS委託單請求編號 277
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_DelCondOrder(string node, string id, int sequenceid);
        /// <summary>
        /// GTS委託單請求編號 278
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_QryCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_QryCondOrder(
            string node, int sequenceid);
        /// <summary>
        /// GTS委託單請求編號 297
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_QryStockCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_QryStockCondOrderLimit(string node, int sequenceid);
        /// <summary>
        /// GTS委託單請求編號 298
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S09_QryStockRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S09_QryStockRapidCondOrderLimit(string node, int sequenceid);
        //-----10
        /// <summary>
        /// 請求編號：　279
        /// 功能描述：　新增GTS委託單，支援條件單，景氣燈，8月底硬體
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_AddCondOrder(
            string node,
            [In] stCondOrder2 para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　280
        /// 功能描述：　取消GTS委託單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]

        public static extern int ReqSK_S10_CancelCondOrder(string node, string id, int sequenceid);
        /// <summary>
        /// GTS委託單請求編號 281
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_DelCondOrder(string node, string id, int sequenceid);
        /// <summary>
        /// GTS委託單請求編號 282
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_QryCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_QryCondOrder(
            string node, int sequenceid);
        /// <summary>
        /// GTS委託單請求編號 299
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_QryMarginCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_QryMarginCondOrderLimit(string node, int sequenceid);
        /// <summary>
        /// GTS委託單請求編號 300
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S10_QryMarginRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S10_QryMarginRapidCondOrderLimit(string node, int sequenceid);
        #endregion

        #region //智能下單
        /// <summary>
        /// 請求編號：　283
        /// 功能描述：　啟動智能下單，由guidance發單發並應用與S09，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_AddPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_AddPosMan(
            string node,
            [In] stPosMan para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　284
        /// 功能描述：　修改智能下單，且不需手動啟動
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_UptPosMan(
            string node,
            [In] stPosMan para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　285
        /// 功能描述：　啟動智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_RunPosMan(
           string node,
            string id,
                int sequenceid);
        /// <summary>
        /// 請求編號：　286
        /// 功能描述：　停止智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_StopPosMan(
            string node,
            string id,
                int sequenceid);
        /// <summary>
        /// 請求編號：　287
        /// 功能描述：　刪除智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_DelPosMan(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　288
        /// 功能描述：　查詢智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_QryPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_QryPosMan(
            string node,
           int sequenceid);
        /// <summary>
        /// 請求編號：　317
        /// 功能描述：　新增智能下單並啟動，，由guidance發單發並應用與S09，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S11_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S11_AddAndRunPosMan(
            string node,
            [In] stPosMan para,
            int sequenceid);
        //----12
        /// <summary>
        /// 請求編號：　289
        /// 功能描述：　啟動智能下單，由guidance發單發並應用與S10，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_AddPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_AddPosMan(
            string node,
            [In] stPosMan para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　290
        /// 功能描述：　修改智能下單，且不需手動啟動
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_UptPosMan(
            string node,
            [In] stPosMan para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　291
        /// 功能描述：　啟動智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_RunPosMan(
           string node,
            string id,
                int sequenceid);
        /// <summary>
        /// 請求編號：　292
        /// 功能描述：　停止智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_StopPosMan(
            string node,
            string id,
                int sequenceid);
        /// <summary>
        /// 請求編號：　293
        /// 功能描述：　刪除智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_DelPosMan(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號：　294
        /// 功能描述：　查詢智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_QryPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_QryPosMan(
            string node,
            int sequenceid);
        /// <summary>
        /// 請求編號：　318
        /// 功能描述：　新增智能下單並啟動，，由guidance發單發並應用與S09，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S12_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S12_AddAndRunPosMan(
            string node,
            [In] stPosMan para,
            int sequenceid);

        #endregion

        #region //計算
        /// <summary>
        /// 請求編號：　295
        /// 功能描述：　計算，可用於債券定價、逆推等，所有資料都經過json容器，彈性差，但可以解決按此功能無法及
        /// 別輸入的問題
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_AddCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_AddCommand(
            reqSkywayCommand para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　296
        /// 功能描述：　按鈕暫存，可由使用者任意使用，重新啟動視窗或按鈕時可使用者先前暫存，用於解決每
        /// 個用戶喜好配置可自由彈性問題。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_UptCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_UptCommand(
            reqSkywayCommand para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　309。
        /// 功能描述：　刪除命令。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_DelCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_DelCommand(
            reqSkywayCommand para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　310。
        /// 功能描述：　查詢命令。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ACCT_QryCommand", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ACCT_QryCommand(
            reqSkywayCommand para,
            int sequenceid);


        /// <summary>
        /// 請求編號：　319。
        /// 功能描述：　新增使用者自訂義訊息
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_AddUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_AddUserDefineMsg(
                stUserDefineMsg para,
                int sequenceid);
        /// <summary>
        /// 請求編號：　320。
        /// 功能描述：　更新使用者自訂義訊息
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_UptUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_UptUserDefineMsg(
                stUserDefineMsg para,
                int sequenceid);
        /// <summary>
        /// 請求編號：　321。
        /// 功能描述：　刪除使用者自訂義訊息
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_DelUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_DelUserDefineMsg(
            string id,                  //id為空則刪除ip下所有資料
                int sequenceid);
        /// <summary>
        /// 請求編號：　322。
        /// 功能描述：　查詢使用者自訂義訊息
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_QryUserDefineMsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_QryUserDefineMsg(
               string key,      //id為空則刪除ip下所有資料
                int sequenceid);
        #endregion

        #region //Gird Trade演算法S15 S16 S19 S20
        /// <summary>
        /// 請求編號：　330。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_AddGridTrade(
          string node,
          [In]stGridTrade para, int sequenceid);

        /// <summary>
        /// 請求編號：　331。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_UptGridTrade(
        string node,
        [In]stGridTrade para, int sequenceid);
        /// <summary>
        /// 請求編號：　332。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_RunGridTrade(
                 string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　333。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_DelGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　334。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_EndGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　335。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_StopGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　336。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S15_AddAndRunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S15_AddAndRunGridTrade(
          string node,
          [In]stGridTrade para, int sequenceid);

        //
        /// <summary>
        /// 請求編號：　337。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_AddGridTrade(
            string node,
            [In] stGridTrade2 para, int sequenceid);
        /// <summary>
        /// 請求編號：　338。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_UptGridTrade(
            string node,
            [In] stGridTrade2 para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　339。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_RunGridTrade(
                 string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　340。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_DelGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　341。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_EndGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　342。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_StopGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　343。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S19_AddAndRunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S19_AddAndRunGridTrade(
            string node,
            [In] stGridTrade2 para,
            int sequenceid);


        //
        /// <summary>
        /// 請求編號：　324。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_AddGridTrade(
        string node,
        [In]stGridTrade para, int sequenceid);

        /// <summary>
        /// 請求編號：　325。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_RunGridTrade(
                 string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　326。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_DelGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　327。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_EndGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　328。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_StopGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　329。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_AddAndRunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_AddAndRunGridTrade(
          string node,
          [In]stGridTrade para, int sequenceid);
        /// <summary>
        /// 請求編號：　336。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_UptGridTrade(
          string node,
          [In]stGridTrade para,
          int sequenceid);

        /// <summary>
        /// 請求編號：　334。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick動態變化率執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S16_QryGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S16_QryGridTrade(
                 string node, int sequenceid);

        /// <summary>
        /// 請求編號：　344。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_AddGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_AddGridTrade(
            string node,
            [In] stGridTrade2 para, int sequenceid);
        /// <summary>
        /// 請求編號：　345。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_RunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_RunGridTrade(
                 string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　346。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_DelGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_DelGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　347。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_EndGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_EndGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　348。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_StopGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_StopGridTrade(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　350。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_UptGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_UptGridTrade(
            string node,
            [In] stGridTrade2 para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　349。
        /// 功能描述：　添加格狀下單演算法，GridTradePosMan格狀下單演算法(每個tick固定卡高卡低執行)
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S20_AddAndRunGridTrade", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S20_AddAndRunGridTrade(
            string node,
            [In] stGridTrade2 para,
            int sequenceid);


        #endregion

        #region//S21~S29
        //S21,S28,S29均需帶入dealid
        /// <summary>
        /// 請求編號：　351。
        /// 功能描述：　添加負債交易策略演算法
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_AddAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_AddAutoDebt(
        string node,
        [In] stAutoDebt para,
        int sequenceid);
        /// <summary>
        /// 請求編號：　352。
        /// 功能描述：　添加負債交易策略演算法
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_UptAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_UptAutoDebt(
        string node,
        [In] stAutoDebt para,
        int sequenceid);
        /// <summary>
        /// 請求編號：　353。
        /// 功能描述：　添加負債交易策略演算法
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_DelAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_DelAutoDebt(
        string node,
        string id,
        int sequenceid);
        /// <summary>
        /// 請求編號：　354。
        /// 功能描述：　添加負債交易策略演算法
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_QryAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_QryAutoDebt(
        string node, int sequenceid);
        /// <summary>
        /// 請求編號：　355。
        /// 功能描述：　添加負債交易策略演算法
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_RunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_RunAutoDebt(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　356。
        /// 功能描述：　添加負債交易策略演算法
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_EndAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_EndAutoDebt(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　357。
        /// 功能描述：　添加負債交易策略演算法
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S21_AddAndRunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S21_AddAndRunAutoDebt(
          string node,
          [In] stAutoDebt para,
          int sequenceid);

        //
        //
        /// <summary>
        /// 請求編號：　358。
        /// 功能描述：　於2013/12/17: 添加負債交易策略演算法2,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_AddAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_AddAutoDebt(
          string node,
                [In] stAutoDebt2 para,
                int sequenceid);
        /// <summary>
        /// 於2013/12/17: 修改, 添加負債交易策略演算法2,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_UptAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_UptAutoDebt(
        string node,
        [In] stAutoDebt2 para,
        int sequenceid);
        /// <summary>
        /// 於2013/12/17: 刪除, 添加負債交易策略演算法2,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_DelAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_DelAutoDebt(
        string node,
        string id,
        int sequenceid);
        /// <summary>
        /// 於2013/12/17: 查詢, , 添加負債交易策略演算法2,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_QryAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_QryAutoDebt(
        string node, int sequenceid);
        /// <summary>
        /// 於2013/12/17: 執行, , 添加負債交易策略演算法2,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_RunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_RunAutoDebt(
        string node, string id, int sequenceid);
        /// <summary>
        /// 於2013/12/17: 停止, , 添加負債交易策略演算法2,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_EndAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_EndAutoDebt(
        string node, string id, int sequenceid);
        /// <summary>
        /// 於2013/12/17: 添加並啟動, , 添加負債交易策略演算法2,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S28_AddAndRunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S28_AddAndRunAutoDebt(
          string node,
          [In] stAutoDebt2 para,
          int sequenceid);

        //
        //
        /// <summary>
        /// 請求編號：　359。
        /// 功能描述：　於2014/01/07: 添加負債交易策略演算法3,使用在 ZeroLine 交易法上面
        /// 詳情請參照，負債交易S29演算法_上機說明V0.4.doc
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_AddAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_AddAutoDebt(
        string node,
                [In] stAutoDebt3 para,
                int sequenceid);
        /// <summary>
        /// 請求編號：　360。
        /// 功能描述：　於2014/01/07: 修改, 添加負債交易策略演算法3,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_UptAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_UptAutoDebt(
        string node,
        [In] stAutoDebt3 para,
        int sequenceid);
        /// <summary>
        /// 請求編號：　361。
        /// 功能描述：　於2014/01/07: 刪除, 添加負債交易策略演算法3,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_DelAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_DelAutoDebt(
        string node,
        string id,
        int sequenceid);
        /// <summary>
        /// 請求編號：　362。
        /// 功能描述：　於2014/01/07: 查詢, , 添加負債交易策略演算法3,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_QryAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_QryAutoDebt(
        string node, int sequenceid);
        /// <summary>
        /// 請求編號：　363。
        /// 功能描述：　於2014/01/07: 執行, , 添加負債交易策略演算法3,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_RunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_RunAutoDebt(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　364。
        /// 功能描述：　於2014/01/07: 停止, , 添加負債交易策略演算法3,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_EndAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_EndAutoDebt(
        string node, string id, int sequenceid);
        /// <summary>
        /// 請求編號：　365。
        /// 功能描述：　於2014/01/07: 添加並啟動, , 添加負債交易策略演算法3,使用在 ZeroLine 交易法上面
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S29_AddAndRunAutoDebt", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S29_AddAndRunAutoDebt(
          string node,
          [In] stAutoDebt3 para,
          int sequenceid);

        #endregion

        #region //波動
        //22-->223 S22-->S223
        #region //266 vwap
        /// <summary>
        /// 請求編號：　366。
        /// 功能描述：　添加 ICE 波動下單演算法，IceTradePosMan,克服了cice缺點
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddICEOrder(
        string node,
         [In] S223StSTICEOrder para,
          int sequenceid);

        /// <summary>
        /// 請求編號：　367。
        /// 功能描述：　添加 ICE 波動下單演算法，IceTradePosMan
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptICEPOrder(
        string node,
        [In] S223StSTICEOrder para,
        int sequenceid);
        /// <summary>
        /// 請求編號：　368。
        /// 功能描述：　添加 ICE 波動下單演算法，IceTradePosMan
        /// 刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelICEOrder(
        string node,
        string id,
        int sequenceid);

        /// <summary>
        /// 請求編號：　369。
        /// 功能描述：　添加 ICE 波動下單演算法，IceTradePosMan
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_QryICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_QryICEPOrder(
                string node,
                int sequenceid);

        /// <summary>
        /// 請求編號：　370。
        /// 功能描述：　添加 ICE 波動下單演算法，IceTradePosMan
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunICEOrder(
                string node,
                string id,
                int sequenceid);

        /// <summary>
        /// 請求編號：　371。
        /// 功能描述：　添加 ICE 波動下單演算法，IceTradePosMan
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndICEOrder(
                string node,
                string id,
                int sequenceid);

        /// <summary>
        /// 請求編號：　372。
        /// 功能描述：　添加 ICE 波動下單演算法，IceTradePosMan
        /// 暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopICEOrder(
          string node,
          string id,
          int sequenceid);
        /// <summary>
        /// 請求編號：　372。
        /// 功能描述：　添加 ICE 波動下單演算法，IceTradePosMan
        /// 暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunICEOrder(string node,
          [In] S223StSTICEOrder para,
          int sequenceid);
        //2014==02==25
        //
        /// <summary>
        /// 請求編號：　372。
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddTPOVOrder(
            string node,
            [In] S223TPOVOrder para,  //解析失败,可直接送value
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
        ///       請求編號：　S13
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptTPOVOrder(
            string node,
            [In] S223TPOVOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
        ///       請求編號：　S13
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelTPOVOrder(string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
        ///       請求編號：　S13
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_QryTPOVOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
        ///       請求編號：　S13
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunTPOVOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
        ///       請求編號：　S13
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndTPOVOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
        ///       請求編號：　S13
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopTPOVOrder(
          string node,
          string id,
          int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制,以(pov+hidde)為底基)
        ///       請求編號：　S13
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunTPOVOrder(
          string node,
          [In] S223TPOVOrder para,
          int sequenceid);
        //2--------------



        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddVWAPOrder(
            string node,
            [In] S223VWAPOrder para,       //传入参数需包含hidden
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptVWAPOrder(
            string node,
            [In] S223VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelVWAPOrder(string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_QryVWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopVWAPOrder(
          string node,
          string id,
          int sequenceid);
        //
        /// <summary>
        /// 時間加權平均價格執行演算法(內部兩種演算法，上下跳量、加碼機制)
        ///       請求編號：　S14
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunVWAPOrder(
            string node,
            [In] S223VWAPOrder para,       //传入参数需包含hidden
            int sequenceid);


        //S22-2223增加实时更新广义价格
        /// <summary>
        /// 請求編號：　
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddTWAPOrder(
            string node,
            [In] S223TWAPOrder para,  //解析失败,可直接送value
            int sequenceid);

        /// <summary>
        ///  請求編號：　
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_UptTWAPOrder(
            string node,
            [In] S223TWAPOrder para,
            int sequenceid);
        /// <summary>
        ///  請求編號：　
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_DelTWAPOrder(string node,
            string id,
            int sequenceid);

        /// <summary>
        ///  請求編號：　
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_QryTWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 請求編號：　
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 請求編號：　
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 請求編號：　
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_StopTWAPOrder(
          string node,
          string id,
          int sequenceid);
        /// <summary>
        /// 請求編號：　
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S22_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S22_AddAndRunTWAPOrder(string node,
          [In] S223TWAPOrder para,
          int sequenceid);

        //S23新增分筆送
        /// <summary>
        /// 請求編號：　
        /// 功能描述：　新增下單明細，商品QQQ 12:30分開始下單，次數15次，每10分鐘下1次，每次下總共量的1/15次
        /// JSON錯誤，int sequenceid, 
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddICEOrder(
            string node,
            [In] S223StSTICEOrder para, //解析失败,可直接送value
            int sequenceid);

        /// <summary>
        ///  請求編號：　
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptICEPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptICEPOrder(
            string node,
            [In] S223StSTICEOrder para,
            int sequenceid);
        /// <summary>
        ///  請求編號：　
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelICEOrder(string node,
            string id,
            int sequenceid);

        /// <summary>
        ///  請求編號：　
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_QryICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_QryICEOrder(
                        string node, int sequenceid);

        /// <summary>
        /// 請求編號：　
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunICEOrder(
                        string node,
                        string id,
                        int sequenceid);

        /// <summary>
        /// 請求編號：　
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndICEOrder(
                        string node,
                        string id,
                        int sequenceid);

        /// <summary>
        /// 功能描述：　新增並執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunICEOrder(
            string node,
            [In] S223StSTICEOrder para,
            int sequenceid);

        /// <summary>
        /// 功能描述：　暫停該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopICEOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopICEOrder(
            string node,
            string id,
            int sequenceid);

        //S23 TPOV
        /// <summary>
        /// 功能描述：　新增下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddTPOVOrder(
            string node,
            [In] S223TPOVOrder para,
            int sequenceid);

        /// <summary>
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptTPOVOrder(
            string node,
            [In] S223TPOVOrder para,
            int sequenceid);

        /// <summary>
        /// 功能描述：　刪除下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelTPOVOrder(string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_QryTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_QryTPOVOrder(
            string node, int sequenceid);

        /// <summary>
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunTPOVOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndTPOVOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　暫停該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopTPOVOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　新增並執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunTPOVOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunTPOVOrder(
            string node,
            [In] S223TPOVOrder para,
            int sequenceid);

        //S23 VWAP
        /// <summary>
        /// 功能描述：　新增下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddVWAPOrder(
            string node,
            [In] S223VWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptVWAPOrder(
            string node,
            [In] S223VWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 功能描述：　刪除下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelVWAPOrder(string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_QryVWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　暫停該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　新增並執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunVWAPOrder(
            string node,
            [In] S223VWAPOrder para,
            int sequenceid);

        //S23 TWAP
        /// <summary>
        /// 功能描述：　新增下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddTWAPOrder(
            string node,
            [In] S223TWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_UptTWAPOrder(
            string node,
            [In] S223TWAPOrder para,
            int sequenceid);

        /// <summary>
        /// 功能描述：　刪除下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_DelTWAPOrder(string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_QryTWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　暫停該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_StopTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 功能描述：　新增並執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S23_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S23_AddAndRunTWAPOrder(
            string node,
            [In] S223TWAPOrder para,
            int sequenceid);
        #endregion
        #endregion

        #region // 進化桶演算法=244
        /// <summary>
        /// 改進的TWAP下單方式
        /// 請求編號：　373。
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_AddTWAPOrder(
            string node,
            [In]S245TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　374。
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_AddAndRunTWAPOrder(
            string node,
            [In]S245TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        /// 請求編號：　375
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_UptTWAPOrder(
            string node,
            [In] S245TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_DelTWAPOrder(string node, string id, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_QryTWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///       請求編號：　S13
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S24_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S24_StopTWAPOrder(
          string node,
          string id,
          int sequenceid);
        #endregion

        #region//25
        // 進化桶演算法=25,,S25用戶層次都要基於S05作
        /// <summary>
        /// 改進的TWAP下單方式
        /// 請求編號：　
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_AddTWAPOrder(
            string node,
            [In]S245TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　
        /// 功能描述：　添加TWAP桶演算法的實際商品交易計畫，atp
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_AddAndRunTWAPOrder(
            string node,
            [In]S245TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        /// 請求編號：　
        /// 功能描述：　更新下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_UptTWAPOrder(
            string node,
            [In] S245TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///      
        /// 功能描述：　刪除下單明細，若正執行中則強制砍單，刪除前需先查詢狀態是否為INITED或FINISHED，否則無法刪除。
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_DelTWAPOrder(string node,
            string id, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///     
        /// 功能描述：　查詢下單明細
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_QryTWAPOrder(
            string node, int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///     
        /// 功能描述：　執行該次下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///     
        /// 功能描述：　結束該次下單，若此時有單，則會砍單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 時間加權平均價格執行演算法(pov+hide)
        ///      
        /// 功能描述：　暫停該次下單，需求尚未提供此功能，先立單功能網停
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S25_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S25_StopTWAPOrder(
          string node,
          string id,
          int sequenceid);

        #endregion

        #region //智能下單S26~S27



        /// <summary>
        /// 請求編號：　类似S09.
        /// 功能描述：　啟動智能下單，由guidance發單發並應用與S09，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_AddPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_AddPosMan(
            string node, [In] stPosMan2 para, int sequenceid);

        /// <summary>
        /// 請求編號：　类似S09.
        /// 功能描述：　修改智能下單，且不需手動啟動
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_UptPosMan(
            string node,
            [In] stPosMan2 para,
            int sequenceid);

        /// <summary>
        /// 請求編號：　类似S09.
        /// 功能描述：　啟動智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_RunPosMan(
           string node, string id, int sequenceid);

        /// <summary>
        /// 請求編號：　
        /// 功能描述：　停止智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_StopPosMan(
             string node, string id, int sequenceid);

        /// <summary>
        /// 請求編號：　
        /// 功能描述：　刪除智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_DelPosMan(
            string node, string id, int sequenceid);

        /// <summary>
        /// 請求編號：　
        /// 功能描述：　查詢智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_QryPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_QryPosMan(
            string node, int sequenceid);

        /// <summary>
        /// 請求編號：　
        /// 功能描述：　啟動智能下單新增並且啟動，由guidance發單發並應用與S09，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S26_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S26_AddAndRunPosMan(
            string node, [In] stPosMan2 para, int sequenceid);

        //----27---
        /// <summary>
        /// 改為用與CondOrderCond2。該項功能類似與S12
        /// 酬求編號：　
        /// 功能描述：　啟動智能下單，由guidance發單發並應用與S10，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_AddPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_AddPosMan(
            string node, [In] stPosMan2 para,
            int sequenceid);

        /// <summary>
        /// 改為用與CondOrderCond2。該項功能類似與S12
        /// 酬求編號：　
        /// 功能描述：　修改智能下單，且不需手動啟動
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_UptPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_UptPosMan(
            string node,
            [In] stPosMan2 para,
            int sequenceid);

        /// <summary>
        /// 改為用與CondOrderCond2
        /// 酬求編號：　
        /// 功能描述：　啟動智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_RunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_RunPosMan(
           string node,
            string id,
                int sequenceid);

        /// <summary>
        /// 改為用與CondOrderCond2
        /// 酬求編號：　
        /// 功能描述：　停止智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_StopPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_StopPosMan(
            string node,
            string id,
                int sequenceid);

        /// <summary>
        /// 改為用與CondOrderCond2
        /// 酬求編號：　
        /// 功能描述：　刪除智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_DelPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_DelPosMan(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 改為用與CondOrderCond2
        /// 酬求編號：　
        /// 功能描述：　查詢智能下單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_QryPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_QryPosMan(
            string node,
           int sequenceid);
        /// <summary>
        /// 改為用與CondOrderCond2
        /// 酬求編號：　
        /// 功能描述：　啟動智能下單並執行，由guidance發單發並應用與S09，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S27_AddAndRunPosMan", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S27_AddAndRunPosMan(
            string node,
            [In] stPosMan2 para,
            int sequenceid);

        #endregion

        #region//給客戶開發的演算法
        /// <summary>
        /// 
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化時間加權平均價格執行演算法，每隔親自一段時間送量出去
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_AddTWAPOrder(
            string node,
            [In]S3031TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化,更新S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_UptTWAPOrder(
            string node,
            [In]S3031TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化,更新S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_UptTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_UptTWAPOrder(
            string node,
            [In]S3031TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化,刪除S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_DelTWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化,查詢S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_QryTWAPOrder(
            string node,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化,執行S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化,暫時結束S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化,停止S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_StopTWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化,新增S30並執行
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_AddAndRunTWAPOrder(
            string node,
            [In]S3031TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化,新增S31
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_AddTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_AddTWAPOrder(
            string node,
            [In]S3031TWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化,刪除S31
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_DelTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_DelTWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化,查詢S31
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_QryTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_QryTWAPOrder(
            string node,
            int sequenceid);
        /// <summary>
        /// 
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化,執行S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_RunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_RunTWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化,暫時結束S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_EndTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_EndTWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化,停止S30
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_StopTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_StopTWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化,新增S30並執行
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_AddAndRunTWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_AddAndRunTWAPOrder(
            string node,
            [In]S3031TWAPOrder para,
            int sequenceid);

        //----
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:JSON錯誤，演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_AddVWAPOrder(
            string node,
            [In]S3031VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_UptVWAPOrder(
            string node,
            [In]S3031VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_UptVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_UptVWAPOrder(
            string node,
            [In]S3031VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_DelVWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_QryVWAPOrder(
            string node,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_RunVWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_EndVWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_StopVWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_AddVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_AddVWAPOrder(
            string node,
            [In]S3031VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_DelVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_DelVWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_QryVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_QryVWAPOrder(
            string node,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_RunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_RunVWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_EndVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_EndVWAPOrder(
            string node,
            string id,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_StopVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_StopVWAPOrder(
            string node,
            string id,
            int sequenceid);

        /// <summary>
        /// 請求編號:30 S30
        /// 功能描述:JSON錯誤，演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S30_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S30_AddAndRunVWAPOrder(
            string node,
            [In]S3031VWAPOrder para,
            int sequenceid);
        /// <summary>
        /// 請求編號:31 S31
        /// 功能描述:演算法爲SubAccount客製化
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S31_AddAndRunVWAPOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S31_AddAndRunVWAPOrder(
            string node,
            [In]S3031VWAPOrder para,
            int sequenceid);
        #endregion

        #region//條件則和智能下單_2014-11-06

        /// <summary>
        /// 請求編號：　371 S32
        /// 功能描述：　啟動智能下單，由guidance發單發並應用與S09，需利用0~7的軟體先行判斷狀態較精準
        // 在最新版的 c-skyway 裡面新增了演算法 32,33
        //從 c-skyway 的publish date : 2014-11-06 版本開始
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_AddCondOrder(
            string node, [In] stCondOrder2 para,
            int sequenceid);
        /// <summary>
        /// 請求編號：　372 S32
        /// 功能描述：　S32取消GTS委託單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]

        public static extern int ReqSK_S32_CancelCondOrder(string node, string id, int sequenceid);
        /// <summary>
        /// GTS373 S32委託單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_DelCondOrder(string node, string id, int sequenceid);
        /// <summary>
        /// GTS374 S32委託單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryCondOrder(
            string node, int sequenceid);
        /// <summary>
        /// GTS375 S32委託單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryStockCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryStockCondOrderLimit(string node, int sequenceid);
        /// <summary>
        /// GTS376 S32委託單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryStockRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryStockRapidCondOrderLimit(string node, int sequenceid);
        //-----S33,与S32基本类似
        /// <summary>
        /// 337号功能,功能描述：新增GTS委託單
        /// 由S33条件下单，实际逻辑与S32一样，是取较新版本的C-SKYWAY在2014/11/6新增的功能
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_AddCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_AddCondOrder(
            string node,
            [In] stCondOrder2 para,
            int sequenceid);
        /// <summary>
        /// 338号功能,功能描述：S33取消GTS委託單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_CancelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_CancelCondOrder(string node, string id, int sequenceid);
        /// <summary>
        /// 339号功能S33委託單
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_DelCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_DelCondOrder(string node, string id, int sequenceid);
        /// <summary>
        /// S33新版340功能
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryCondOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryCondOrder(
            string node, int sequenceid);
        /// <summary>
        /// S33新版341功能
        /// 功能描述：　S33景氣燈下單策略限制查詢
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryMarginCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryMarginCondOrderLimit(string node, int sequenceid);
        /// <summary>
        /// S33新版342功能
        /// 功能描述：　S33快速下單策略限制查詢
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryMarginRapidCondOrderLimit", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryMarginRapidCondOrderLimit(string node, int sequenceid);

        #endregion

        //
        #region//deep空間優先演算法

        /// <summary>
        /// 請求編號：　無此序次。
        /// 功能描述：　智能下單，由guidance發單發並應用與S09單子未立單前始終保留5手的stock，
        //這樣futures就會盡量多點總量的5/7，　st-skyway可以指針行情盡量保留5任
        //，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_InsertOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_InsertOrder(
          string node,
         string str, int sequenceid);

        //41 Deep_InsertOrder 201507051806 Skyway功能更新:新增proplus[10]當參數 
        //范例:{"exchange": "TWSE", "isposman": 0, "ishighfreq": 0, "proplus":[18000000,36000000,36000000,36000000,36000000,36000000,36000000,36000000,36000000,36000000]}

        /// <summary>
        /// 請求編號：　無此序次。
        /// 功能描述：　智能下單，由guidance發單發並應用與S10單子未立單前始終保留5手的stock，
        //這樣futures就會盡量多點總量的5/7，　st-skyway可以指針行情盡量保留5任
        //，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_CancelOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_CancelOrder(
           string node,
          string str, int sequenceid);
        /// <summary>
        /// 請求編號：　無此序次。
        /// 功能描述：　智能下單，由guidance發單發並應用與S11單子未立單前始終保留5手的stock，
        //這樣futures就會盡量多點總量的5/7，　st-skyway可以指針行情盡量保留5任
        //，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_QryOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_QryOrder(
          string node,
          string str, int sequenceid);
        /// <summary>
        /// 請求編號：　無此序次。
        /// 功能描述：　智能下單，由guidance發單發並應用與S12單子未立單前始終保留5手的stock，
        //這樣futures就會盡量多點總量的5/7，　st-skyway可以指針行情盡量保留5任
        //，需利用0~7的軟體先行判斷狀態較精準
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_QryChildOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_QryChildOrder(
        string node,
        string str, int sequenceid);




        #endregion
        #region 快速登录与 S32/S33 快速条件单、Deep 母单 (调用方所用的导出)
        /// <summary>
        /// Has the same node, text, sequenceid shape as ReqSK_Deep_InsertOrder, so the two can be
        /// swapped by changing only the entry point. The body text is neither built nor validated
        /// here; whatever format the native side expects must already be in the string. During the
        /// call the marshaller hands native code a temporary null-terminated ANSI copy and frees it
        /// when the call returns. If native code keeps the pointer instead of copying the text, it
        /// is left holding freed memory.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_M_InsertOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_M_InsertOrder(string node, string body, int sequenceid);

        /// <summary>
        /// The only arguments are node, body and sequenceid. Whatever chooses the kind of operation
        /// on the order must therefore be carried in node or in the body text, since no other
        /// parameter can carry it. Two different operations sent through this entry point look
        /// identical to the compiler. A mistake in the body shows up only in the native return code
        /// or in later native behaviour, never as a build error.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_M_OperateOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_M_OperateOrder(string node, string body, int sequenceid);

        /// <summary>
        /// Although this is a query, the signature has no out or ref parameter, no buffer and no
        /// pointer return, only an int. The queried data therefore cannot come back through this
        /// call. The caller gets only the native status, and any order data has to reach the
        /// program by another path the native library provides. Code that waits for query results
        /// must not expect them when this method returns.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_M_QryOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_M_QryOrder(string node, string body, int sequenceid);

        /// <summary>
        /// Mirrors ReqSK_Deep_QryChildOrder, whose second parameter is named str instead of body.
        /// The parameter name plays no part in marshalling, so both declarations send the same
        /// argument layout. Only the EntryPoint string decides which native function runs. Like
        /// every string parameter in this class, body is converted to the system ANSI code page, so
        /// characters outside that code page do not reach native code unchanged.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_M_QryChildOrder", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_M_QryChildOrder(string node, string body, int sequenceid);

        /// <summary>
        /// EntryPoint is given explicitly, so the C# method can be renamed without affecting
        /// binding. The EntryPoint string itself must match the native export exactly. If the
        /// library lacks that export, the runtime raises EntryPointNotFoundException on the first
        /// call to this method rather than when the library loads, so a misspelling surfaces only
        /// when this request is first used.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_M_QryPermission", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_M_QryPermission(string node, string body, int sequenceid);

        /// <summary>
        /// sequenceid crosses as a plain 32-bit value. Nothing in this class generates, increments
        /// or records it. If native code needs to tell concurrent requests apart by this number,
        /// choosing distinct values is up to the caller. Reusing a value across queries is not
        /// rejected at this layer.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_M_QryPerformanceTZero", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_M_QryPerformanceTZero(string node, string body, int sequenceid);

        /// <summary>
        /// Same shape as the neighbouring performance query; only the export name differs. A
        /// P/Invoke call is synchronous, so the calling thread is blocked for as long as the native
        /// function takes to return. There is no timeout, cancellation or asynchronous wrapper
        /// here. A call made from a UI thread holds that thread for the full native duration.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_M_QryPerformanceTwap", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_M_QryPerformanceTwap(string node, string body, int sequenceid);

        /// <summary>
        /// No lock or other synchronisation surrounds this or any other import. Calls made from
        /// several threads at once reach the native library at the same time. Whether that is
        /// acceptable depends entirely on the native side. Any serialisation the library needs must
        /// be added by the callers.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_M_QryParentOrderFinalVerified", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_M_QryParentOrderFinalVerified(string node, string body, int sequenceid);

        /// <summary>
        /// SetLastError is left at its default of false. Marshal.GetLastWin32Error after this call
        /// therefore does not reliably reflect anything the native function set. The only failure
        /// signal available at this layer is the returned int, which is passed back untranslated. A
        /// non-zero or negative value is not turned into an exception.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_Deep_M_ParentOrderModify", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Deep_M_ParentOrderModify(string node, string body, int sequenceid);

        /// <summary>
        /// Takes only sequenceid, like ReqSK_ISMARGININIT, and differs from it only in the export
        /// it binds to. With a single int argument nothing needs conversion or temporary buffers,
        /// so this is the lightest call shape in the class. Even so, it triggers loading of the
        /// library if no other import has been called yet.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_ISMARGININIT_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_ISMARGININIT_Fast(int sequenceid);

        /// <summary>
        /// para carries no [In] attribute here, unlike ReqSK_S32_AddCondOrder. A parameter passed
        /// by value without ref or out already marshals in the In direction by default, so dropping
        /// the attribute does not change direction. stCondOrder2 is also used by the S09, S10, S32
        /// and S33 condition-order entries. A change to its field order or sizes affects every one
        /// of those calls, and must match the native struct layout exactly.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_AddCondOrder_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_AddCondOrder_Fast(string node, stCondOrder2 para, int sequenceid);

        /// <summary>
        /// The S32 condition order is identified by the id string, with node selecting the target.
        /// id is marshalled to ANSI like the other strings. If native code looks orders up by exact
        /// byte match, an id containing characters the code page cannot represent may not match the
        /// id returned by native code.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_CancelCondOrder_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_CancelCondOrder_Fast(string node, string id, int sequenceid);

        /// <summary>
        /// Has exactly the same parameter list as ReqSK_S32_CancelCondOrder_Fast: node, id and
        /// sequenceid, all with the same types. The compiler cannot catch a caller that invokes one
        /// where the other was intended. Only the EntryPoint string separates the two operations,
        /// so edits to either declaration need care.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_DelCondOrder_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_DelCondOrder_Fast(string node, string id, int sequenceid);

        /// <summary>
        /// The query takes no id or filter. As far as arguments go, the only thing that narrows
        /// what is queried is node. As with the other query imports, the int return carries no
        /// order data, so the listing has to arrive through another path from the native library.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryCondOrder_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryCondOrder_Fast(string node, int sequenceid);

        /// <summary>
        /// Of the two S32 limit queries, only this rapid variant has a _Fast export here. The other
        /// limit query is reached through the non-fast ReqSK_S32_QryStockCondOrderLimit. Callers
        /// moving S32 code to the _Fast set cannot map that query one to one.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S32_QryStockRapidCondOrderLimit_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S32_QryStockRapidCondOrderLimit_Fast(string node, int sequenceid);

        /// <summary>
        /// Takes the same stCondOrder2 value as the S32 fast add. Which condition-order path runs
        /// is therefore decided solely by this entry point, not by anything in the argument. The
        /// struct is passed by value, so native code works on a marshalled copy. Changes native
        /// code makes to its fields are not visible in the caller's instance afterwards.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_AddCondOrder_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_AddCondOrder_Fast(string node, stCondOrder2 para, int sequenceid);

        /// <summary>
        /// The S33 counterpart of ReqSK_S32_CancelCondOrder_Fast, with identical argument types.
        /// node and id go through the same ANSI conversion as in the S32 call. An id taken from an
        /// S32 order can be passed here without any type error, and only native code can reject the
        /// mismatch.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_CancelCondOrder_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_CancelCondOrder_Fast(string node, string id, int sequenceid);

        /// <summary>
        /// Like the S32 pair, this and ReqSK_S33_CancelCondOrder_Fast share one signature of node,
        /// id and sequenceid. Swapping the two compiles cleanly, and the difference between
        /// cancelling and deleting exists only in the native functions named by their entry points.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_DelCondOrder_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_DelCondOrder_Fast(string node, string id, int sequenceid);

        /// <summary>
        /// Queries S33 condition orders scoped by node alone. The return value is the native
        /// status, not a count or a list. It mirrors ReqSK_S33_QryCondOrder, and moving between the
        /// two changes nothing in the arguments a caller passes.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryCondOrder_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryCondOrder_Fast(string node, int sequenceid);

        /// <summary>
        /// The S33 rapid limit query uses Margin in its export name where the S32 one uses Stock,
        /// matching the non-fast pair ReqSK_S33_QryMarginRapidCondOrderLimit. The EntryPoint must
        /// keep that exact spelling. Copying the S32 string and only changing the prefix would bind
        /// to an export name that does not match this one, and the error would appear at the first
        /// call.
        /// </summary>
        [DllImport(SkywayDllName, EntryPoint = "ReqSK_S33_QryMarginRapidCondOrderLimit_Fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_S33_QryMarginRapidCondOrderLimit_Fast(string node, int sequenceid);
        #endregion
    }
}
