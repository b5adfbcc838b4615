/*
 * Exposes the native trading library to managed code as one static class whose methods forward
 * their arguments unchanged to the matching itpdkPINVOKE entry point and return the native result,
 * usually a long code and sometimes a bool or a double. Proxy arguments such as ITPDK_CusReqInfo,
 * the request records and the *Vector types become native pointers through their getCPtr, which
 * turns null into a zero pointer, and native code writes results into those vectors and into
 * caller-sized StringBuilder buffers. Numeric and char constants are copied once into readonly
 * fields, while string constants and the k* limits are properties that call native code on every
 * read. Notices come back through the delegates declared at the end, registered with the
 * Set*Callback methods.
 */
namespace ITPDKWrapper {
    /// <summary>
    /// All members are static and the class keeps no managed state besides the readonly fields
    /// filled at type initialization, so nothing here records logins, open queries or registered
    /// callbacks; any such state lives on the native side.
    /// </summary>
    public class itpdk {
      /// <summary>
      /// The delegate goes to native code, but this method keeps no reference to it. The caller
      /// must hold the delegate for as long as native code may invoke it, or the garbage collector
      /// can reclaim it while native code still has the function pointer.
      /// </summary>
      public static void SECITPDK_SetMsgCallback(MessageCallback func) {
        // A null delegate is marshalled as a null function pointer; what native code does with
        // that is decided there, not here.
        itpdkPINVOKE.SECITPDK_SetMsgCallback(func);
      }

      public static void SECITPDK_SetFuncCallback(AsyncCallback func) {
        // AsyncCallback here is the delegate nested in itpdk, not System.AsyncCallback. Inside
        // this class the nested name wins, but in a caller's file with using System a bare
        // AsyncCallback means the system type, whose signature differs and which will not convert,
        // so write itpdk.AsyncCallback. Its handler receives pTime, pMsg and an int nType that can
        // be compared with ResponeType.
        itpdkPINVOKE.SECITPDK_SetFuncCallback(func);
      }

      public static void SECITPDK_SetConnEventCallback(ConnEventCallback func) {
        // The handler receives two strings, pKhh and pConnKey, then two ints, nEvent and nType;
        // the NOTIFY_* fields are ints too, so they compare with these arguments without a cast.
        itpdkPINVOKE.SECITPDK_SetConnEventCallback(func);
      }

      public static void SECITPDK_SetStructMsgCallback(StructMessageCallback func) {
        // StructMessageCallback differs from MessageCallback only in its second parameter, a
        // stStructMsg instead of a string, so one method cannot serve as the handler for both.
        itpdkPINVOKE.SECITPDK_SetStructMsgCallback(func);
      }

      /// <summary>
      /// The SWIG_Set* setters take the same delegate types as the SECITPDK_Set* ones and hold no
      /// reference either. Any delegate passed here must also be kept alive by the caller.
      /// </summary>
      public static void SWIG_SetMsgCallback(MessageCallback cb) {
        // These forward to separate itpdkPINVOKE entry points, such as SWIG_SetMsgCallback rather
        // than SECITPDK_SetMsgCallback; the wrapper offers no way to read back which delegate is
        // currently registered on either path.
        itpdkPINVOKE.SWIG_SetMsgCallback(cb);
      }

      public static void SWIG_SetFuncCallback(AsyncCallback cb) {
        itpdkPINVOKE.SWIG_SetFuncCallback(cb);
      }

      public static void SWIG_SetConnEventCallback(ConnEventCallback cb) {
        itpdkPINVOKE.SWIG_SetConnEventCallback(cb);
      }

      public static void SWIG_SetStructMsgCallback(StructMessageCallback cb) {
        itpdkPINVOKE.SWIG_SetStructMsgCallback(cb);
      }


      /// <summary>
      /// The k* limits are properties, so each read makes a fresh native call. Cache them in a
      /// local if they are used in a tight loop.
      /// </summary>
      public static sbyte kMinInt8 {
        // Each k* getter returns the C# type of the same width and signedness, so the value read
        // fits that type by construction; kMaxUInt8, for example, is a byte and cannot exceed 255
        // whatever native code holds.
        get { return itpdkPINVOKE.kMinInt8_get(); }
      }


      public static sbyte kMaxInt8 {
        get { return itpdkPINVOKE.kMaxInt8_get(); }
      }


      public static byte kMaxUInt8 {
        get { return itpdkPINVOKE.kMaxUInt8_get(); }
      }


      public static short kMinInt16 {
        get { return itpdkPINVOKE.kMinInt16_get(); }
      }


      public static short kMaxInt16 {
        // short and ushort arithmetic promotes to int in C#, so kMaxInt16 + 1 or kMaxUInt16 + 1 is
        // an int and does not wrap back to a 16-bit value.
        get { return itpdkPINVOKE.kMaxInt16_get(); }
      }


      public static ushort kMaxUInt16 {
        get { return itpdkPINVOKE.kMaxUInt16_get(); }
      }


      public static int kMinInt32 {
        get { return itpdkPINVOKE.kMinInt32_get(); }
      }


      public static int kMaxInt32 {
        get { return itpdkPINVOKE.kMaxInt32_get(); }
      }


      /// <summary>
      /// kMaxUInt32 is a uint; storing it in an int needs an explicit cast, and if it holds
      /// uint.MaxValue, 4294967295, an unchecked cast to int gives -1.
      /// </summary>
      public static uint kMaxUInt32 {
        get { return itpdkPINVOKE.kMaxUInt32_get(); }
      }


      public static long kMinInt64 {
        // kMinInt64 is a long; if it equals long.MinValue, negating it in unchecked context gives
        // the same value back, and Math.Abs throws OverflowException for it.
        get { return itpdkPINVOKE.kMinInt64_get(); }
      }


      public static long kMaxInt64 {
        get { return itpdkPINVOKE.kMaxInt64_get(); }
      }


      public static ulong kMaxUInt64 {
        // kMaxUInt64 is a ulong; C# has no implicit conversion between long and ulong, so
        // comparing it with a long value or a long result needs an explicit cast.
        get { return itpdkPINVOKE.kMaxUInt64_get(); }
      }


      /// <summary>
      /// Static readonly fields like this one are read from the native library once, during type
      /// initialization of itpdk. Touching any static member of itpdk first therefore requires the
      /// native library to be loadable. A load failure surfaces as a TypeInitializationException,
      /// and the type stays unusable for the rest of the AppDomain.
      /// </summary>
      public static readonly int HEADER_VER = itpdkPINVOKE.HEADER_VER_get();


      /// <summary>
      /// String constants exposed as properties, such as svrtype_* and the table_* and dict_* names
      /// below, are fetched from native code on every read. They are not cached like the readonly
      /// fields.
      /// </summary>
      public static string svrtype_quote {
        // Each read marshals a new managed string, so two reads compare equal with == or
        // string.Equals but need not be the same object; do not compare them with ReferenceEquals.
        get { return itpdkPINVOKE.svrtype_quote_get(); }
      }


      public static string svrtype_hts {
        get { return itpdkPINVOKE.svrtype_hts_get(); }
      }


      /// <summary>
      /// PRODUCT and VERSION are captured once at type load. They reflect the native library that
      /// was loaded, not the header this wrapper was built from.
      /// </summary>
      public static readonly string PRODUCT = itpdkPINVOKE.PRODUCT_get();


      /// <summary>
      /// Unlike SECITPDK_GetVersion, which writes into a caller's StringBuilder on every call, this
      /// field keeps the string captured at type initialization for the life of the AppDomain.
      /// </summary>
      public static readonly string VERSION = itpdkPINVOKE.VERSION_get();


      /// <summary>
      /// The ERR_* codes are ints while most calls return long; write ret == ERR_CONN_INVALID,
      /// which widens the int implicitly, rather than casting the long result down and losing its
      /// upper bits.
      /// </summary>
      public static readonly int ERR_CONN_INVALID = itpdkPINVOKE.ERR_CONN_INVALID_get();


      public static readonly int ERR_ALLOCSESS_FAILED = itpdkPINVOKE.ERR_ALLOCSESS_FAILED_get();


      public static readonly int ERR_NOT_LOGIN = itpdkPINVOKE.ERR_NOT_LOGIN_get();


      public static readonly int ERR_REQ_FAILED = itpdkPINVOKE.ERR_REQ_FAILED_get();


      public static readonly int ERR_WRONG_ANS = itpdkPINVOKE.ERR_WRONG_ANS_get();


      public static readonly int ERR_READ_CONFIG_FILE = itpdkPINVOKE.ERR_READ_CONFIG_FILE_get();


      public static readonly int ERR_UNKNOW = itpdkPINVOKE.ERR_UNKNOW_get();


      /// <summary>
      /// These numbers are whatever the loaded native library defines, so code should test results
      /// against the fields themselves, never against literal numbers copied from one run.
      /// </summary>
      public static readonly int ERR_PARAM_INVALID = itpdkPINVOKE.ERR_PARAM_INVALID_get();


      public static readonly int ERR_NOT_SUPPORT = itpdkPINVOKE.ERR_NOT_SUPPORT_get();


      public static readonly int ERR_SYSTEM_TYPE_INVALID = itpdkPINVOKE.ERR_SYSTEM_TYPE_INVALID_get();


      public static readonly int ERR_NOT_FOUND_CONN_INFO = itpdkPINVOKE.ERR_NOT_FOUND_CONN_INFO_get();


      public static readonly int ERR_NO_TRADE = itpdkPINVOKE.ERR_NO_TRADE_get();


      public static readonly int ERR_NO_SPECIFY_NODEID = itpdkPINVOKE.ERR_NO_SPECIFY_NODEID_get();


      public static readonly int ERR_NO_NODEID_INFO = itpdkPINVOKE.ERR_NO_NODEID_INFO_get();


      /// <summary>
      /// The SYSTEM_TYPE_* fields are plain ints with no enum around them, so the compiler accepts
      /// any int where one is expected; take values from these fields to stay in step with the
      /// native library.
      /// </summary>
      public static readonly int SYSTEM_TYPE_SEC = itpdkPINVOKE.SYSTEM_TYPE_SEC_get();


      public static readonly int SYSTEM_TYPE_MAR = itpdkPINVOKE.SYSTEM_TYPE_MAR_get();


      public static readonly int SYSTEM_TYPE_SOP = itpdkPINVOKE.SYSTEM_TYPE_SOP_get();


      public static readonly int FIX_AUTH_STYLE_DTKL = itpdkPINVOKE.FIX_AUTH_STYLE_DTKL_get();


      public static readonly int FIX_AUTH_STYLE_CERT = itpdkPINVOKE.FIX_AUTH_STYLE_CERT_get();


      public static readonly int FIX_NODE_TYPE_MAC = itpdkPINVOKE.FIX_NODE_TYPE_MAC_get();


      public static readonly int FIX_NODE_TYPE_HDSN = itpdkPINVOKE.FIX_NODE_TYPE_HDSN_get();


      /// <summary>
      /// This is a single char. Code that splits or joins server address lists should use this
      /// value rather than a literal.
      /// </summary>
      public static readonly char SEPARATOR_SVRADDR = itpdkPINVOKE.SEPARATOR_SVRADDR_get();


      /// <summary>
      /// Read this before sizing the StringBuilder passed to SECITPDK_GetLastError.
      /// </summary>
      public static readonly int MAX_ERRMSG_SIZE = itpdkPINVOKE.MAX_ERRMSG_SIZE_get();


      public static readonly int MAX_RESULT_SIZE = itpdkPINVOKE.MAX_RESULT_SIZE_get();


      /// <summary>
      /// The table_* names are the tablename argument for SECITPDK_BeginQuery, SECITPDK_GetQuery
      /// and SECITPDK_EndQuery.
      /// </summary>
      public static string table_khh {
        // Because each read calls native code, read the table name once into a local and pass that
        // same string to SECITPDK_BeginQuery, SECITPDK_GetQuery and SECITPDK_EndQuery.
        get { return itpdkPINVOKE.table_khh_get(); }
      }


      public static string table_bz {
        get { return itpdkPINVOKE.table_bz_get(); }
      }


      public static string table_jys {
        get { return itpdkPINVOKE.table_jys_get(); }
      }


      public static string table_xtdm {
        get { return itpdkPINVOKE.table_xtdm_get(); }
      }


      public static string table_zqjysx {
        get { return itpdkPINVOKE.table_zqjysx_get(); }
      }


      public static string table_jylb {
        get { return itpdkPINVOKE.table_jylb_get(); }
      }


      public static string table_jgdm {
        get { return itpdkPINVOKE.table_jgdm_get(); }
      }


      public static string table_yhcs {
        get { return itpdkPINVOKE.table_yhcs_get(); }
      }


      public static string table_etfxx {
        get { return itpdkPINVOKE.table_etfxx_get(); }
      }


      public static string table_etfmx {
        get { return itpdkPINVOKE.table_etfmx_get(); }
      }


      public static string table_jjhq {
        get { return itpdkPINVOKE.table_jjhq_get(); }
      }


      public static string table_fjjj {
        get { return itpdkPINVOKE.table_fjjj_get(); }
      }


      public static string table_xgsg {
        get { return itpdkPINVOKE.table_xgsg_get(); }
      }


      public static string table_hlcs {
        get { return itpdkPINVOKE.table_hlcs_get(); }
      }


      public static string table_zqhq {
        get { return itpdkPINVOKE.table_zqhq_get(); }
      }


      public static string table_jyjw {
        get { return itpdkPINVOKE.table_jyjw_get(); }
      }


      public static string table_zjzh {
        get { return itpdkPINVOKE.table_zjzh_get(); }
      }


      public static string table_zcxx {
        get { return itpdkPINVOKE.table_zcxx_get(); }
      }


      public static string table_gdh {
        get { return itpdkPINVOKE.table_gdh_get(); }
      }


      public static string table_yhzh {
        get { return itpdkPINVOKE.table_yhzh_get(); }
      }


      public static string table_zqgl {
        get { return itpdkPINVOKE.table_zqgl_get(); }
      }


      public static string table_drwt {
        get { return itpdkPINVOKE.table_drwt_get(); }
      }


      public static string table_sscj {
        get { return itpdkPINVOKE.table_sscj_get(); }
      }


      public static string table_zzsq {
        get { return itpdkPINVOKE.table_zzsq_get(); }
      }


      public static string table_jgmx {
        get { return itpdkPINVOKE.table_jgmx_get(); }
      }


      public static string table_wtls {
        get { return itpdkPINVOKE.table_wtls_get(); }
      }


      public static string table_zjls {
        get { return itpdkPINVOKE.table_zjls_get(); }
      }


      public static string table_zqjk {
        get { return itpdkPINVOKE.table_zqjk_get(); }
      }


      public static string table_sodrwt {
        get { return itpdkPINVOKE.table_sodrwt_get(); }
      }


      public static string table_sohycc {
        get { return itpdkPINVOKE.table_sohycc_get(); }
      }


      public static string table_sobdzqcc {
        get { return itpdkPINVOKE.table_sobdzqcc_get(); }
      }


      public static string table_sozhclcc {
        get { return itpdkPINVOKE.table_sozhclcc_get(); }
      }


      public static string table_sobzjxx {
        get { return itpdkPINVOKE.table_sobzjxx_get(); }
      }


      public static string table_sosscj {
        get { return itpdkPINVOKE.table_sosscj_get(); }
      }


      public static string table_sofbcj {
        get { return itpdkPINVOKE.table_sofbcj_get(); }
      }


      public static string table_sohydm {
        get { return itpdkPINVOKE.table_sohydm_get(); }
      }


      public static string table_sohyzh {
        get { return itpdkPINVOKE.table_sohyzh_get(); }
      }


      public static string table_sokhjykzxx {
        get { return itpdkPINVOKE.table_sokhjykzxx_get(); }
      }


      public static string table_sokhxqdjszjqk {
        get { return itpdkPINVOKE.table_sokhxqdjszjqk_get(); }
      }


      public static string table_sokhxqdjszqqk {
        get { return itpdkPINVOKE.table_sokhxqdjszqqk_get(); }
      }


      public static string table_sokhxqzpxx {
        get { return itpdkPINVOKE.table_sokhxqzpxx_get(); }
      }


      public static string table_sokhbdzqbz {
        get { return itpdkPINVOKE.table_sokhbdzqbz_get(); }
      }


      public static string table_sokhbcxx {
        get { return itpdkPINVOKE.table_sokhbcxx_get(); }
      }


      public static string table_sokhgtzjxx {
        get { return itpdkPINVOKE.table_sokhgtzjxx_get(); }
      }


      public static string table_fc_zjzh {
        get { return itpdkPINVOKE.table_fc_zjzh_get(); }
      }


      public static string table_xyxgsg {
        get { return itpdkPINVOKE.table_xyxgsg_get(); }
      }


      public static string table_xygdh {
        get { return itpdkPINVOKE.table_xygdh_get(); }
      }


      public static string table_xyzjzh {
        get { return itpdkPINVOKE.table_xyzjzh_get(); }
      }


      public static string table_xyzqgl {
        get { return itpdkPINVOKE.table_xyzqgl_get(); }
      }


      public static string table_xydrwt {
        get { return itpdkPINVOKE.table_xydrwt_get(); }
      }


      public static string table_xysscj {
        get { return itpdkPINVOKE.table_xysscj_get(); }
      }


      public static string table_xyzc {
        get { return itpdkPINVOKE.table_xyzc_get(); }
      }


      public static string table_xyfz {
        get { return itpdkPINVOKE.table_xyfz_get(); }
      }


      public static string table_xypsqy {
        get { return itpdkPINVOKE.table_xypsqy_get(); }
      }


      public static string table_zgzq {
        get { return itpdkPINVOKE.table_zgzq_get(); }
      }


      public static string table_rqzq {
        get { return itpdkPINVOKE.table_rqzq_get(); }
      }


      public static string table_xydrbd {
        get { return itpdkPINVOKE.table_xydrbd_get(); }
      }


      public static string table_xyrqfzhz {
        get { return itpdkPINVOKE.table_xyrqfzhz_get(); }
      }


      public static string table_xyfzls {
        get { return itpdkPINVOKE.table_xyfzls_get(); }
      }


      public static string table_xyzqdm {
        get { return itpdkPINVOKE.table_xyzqdm_get(); }
      }


      /// <summary>
      /// The dict_* values are strings fetched from native code on every read, the same kind of
      /// value the string parameters of the query and entrust calls take; cache one in a local when
      /// it is used repeatedly.
      /// </summary>
      public static string dict_jys_dl {
        get { return itpdkPINVOKE.dict_jys_dl_get(); }
      }


      public static string dict_jys_sq {
        get { return itpdkPINVOKE.dict_jys_sq_get(); }
      }


      public static string dict_jys_zj {
        get { return itpdkPINVOKE.dict_jys_zj_get(); }
      }


      public static string dict_jys_zz {
        get { return itpdkPINVOKE.dict_jys_zz_get(); }
      }


      public static string dict_jys_sn {
        get { return itpdkPINVOKE.dict_jys_sn_get(); }
      }


      public static string dict_jys_sh {
        get { return itpdkPINVOKE.dict_jys_sh_get(); }
      }


      public static string dict_jys_sz {
        get { return itpdkPINVOKE.dict_jys_sz_get(); }
      }


      public static string dict_jys_hk_sh {
        get { return itpdkPINVOKE.dict_jys_hk_sh_get(); }
      }


      public static string dict_jys_hk_sz {
        get { return itpdkPINVOKE.dict_jys_hk_sz_get(); }
      }


      public static string dict_bz_rmb {
        get { return itpdkPINVOKE.dict_bz_rmb_get(); }
      }


      public static string dict_bz_hkd {
        get { return itpdkPINVOKE.dict_bz_hkd_get(); }
      }


      public static string dict_bz_usd {
        get { return itpdkPINVOKE.dict_bz_usd_get(); }
      }


      /// <summary>
      /// Like the other int constants, the NOTIFY_* values are read once from native code at run
      /// time. Readonly fields are not compile-time constants, so a callback handler cannot use
      /// them as case labels in a switch; compare with if and else, or build a lookup keyed by
      /// these values.
      /// </summary>
      public static readonly int NOTIFY_CONNECT = itpdkPINVOKE.NOTIFY_CONNECT_get();


      public static readonly int NOTIFY_DISCONNECT = itpdkPINVOKE.NOTIFY_DISCONNECT_get();


      public static readonly int NOTIFY_LOGIN = itpdkPINVOKE.NOTIFY_LOGIN_get();


      public static readonly int NOTIFY_FILEUPGRADE = itpdkPINVOKE.NOTIFY_FILEUPGRADE_get();


      public static readonly int NOTIFY_FILEUSING = itpdkPINVOKE.NOTIFY_FILEUSING_get();


      public static readonly int NOTIFY_SUBSCIBE = itpdkPINVOKE.NOTIFY_SUBSCIBE_get();


      public static readonly int NOTIFY_QUOTESUBSCIBE = itpdkPINVOKE.NOTIFY_QUOTESUBSCIBE_get();


      public static readonly int NOTIFY_PUSH_ORDER = itpdkPINVOKE.NOTIFY_PUSH_ORDER_get();


      public static readonly int NOTIFY_PUSH_WITHDRAW = itpdkPINVOKE.NOTIFY_PUSH_WITHDRAW_get();


      public static readonly int NOTIFY_PUSH_MATCH = itpdkPINVOKE.NOTIFY_PUSH_MATCH_get();


      public static readonly int NOTIFY_PUSH_INVALID = itpdkPINVOKE.NOTIFY_PUSH_INVALID_get();


      public static readonly int NOTIFY_PUSH_MODIFYPWD = itpdkPINVOKE.NOTIFY_PUSH_MODIFYPWD_get();


      public static readonly int NOTIFY_PUSH_BULLETIN = itpdkPINVOKE.NOTIFY_PUSH_BULLETIN_get();


      public static readonly int NOTIFY_PUSH_MESSAGE = itpdkPINVOKE.NOTIFY_PUSH_MESSAGE_get();


      public static readonly int NOTIFY_ASSETVARY = itpdkPINVOKE.NOTIFY_ASSETVARY_get();


      public static readonly int NOTIFY_QUOTEVARY = itpdkPINVOKE.NOTIFY_QUOTEVARY_get();


      public static readonly int NOTIFY_BANKTRANSFER = itpdkPINVOKE.NOTIFY_BANKTRANSFER_get();


      public static readonly int NOTIFY_PUSH_DEBETS_CHANGE = itpdkPINVOKE.NOTIFY_PUSH_DEBETS_CHANGE_get();


      public static readonly int NOTIFY_PUSH_QUOTE = itpdkPINVOKE.NOTIFY_PUSH_QUOTE_get();


      public static readonly int NOTIFY_CONNEVENT_MGR = itpdkPINVOKE.NOTIFY_CONNEVENT_MGR_get();


      public static readonly int NOTIFY_CONNEVENT_TRADE = itpdkPINVOKE.NOTIFY_CONNEVENT_TRADE_get();


      public static readonly int NOTIFY_CONNEVENT_QUERY = itpdkPINVOKE.NOTIFY_CONNEVENT_QUERY_get();


      public static readonly int NOTIFY_CONNEVENT_SUBS = itpdkPINVOKE.NOTIFY_CONNEVENT_SUBS_get();


      public static readonly int YWLB_YHTOZQ = itpdkPINVOKE.YWLB_YHTOZQ_get();


      public static readonly int YWLB_ZQTOYH = itpdkPINVOKE.YWLB_ZQTOYH_get();


      public static readonly int YWLB_CXYHYE = itpdkPINVOKE.YWLB_CXYHYE_get();


      /// <summary>
      /// JYLB_* are ints and fit the int nJylb parameter of most calls directly;
      /// SECITPDK_DZOrderEntrust takes lJYLB as a long, which accepts them through implicit
      /// widening with no cast.
      /// </summary>
      public static readonly int JYLB_BUY = itpdkPINVOKE.JYLB_BUY_get();


      public static readonly int JYLB_SALE = itpdkPINVOKE.JYLB_SALE_get();


      public static readonly int JYLB_PGJK = itpdkPINVOKE.JYLB_PGJK_get();


      public static readonly int JYLB_HGRZ = itpdkPINVOKE.JYLB_HGRZ_get();


      public static readonly int JYLB_HGRQ = itpdkPINVOKE.JYLB_HGRQ_get();


      public static readonly int JYLB_BONUS = itpdkPINVOKE.JYLB_BONUS_get();


      public static readonly int JYLB_ZTG = itpdkPINVOKE.JYLB_ZTG_get();


      public static readonly int JYLB_XGPH = itpdkPINVOKE.JYLB_XGPH_get();


      public static readonly int JYLB_ZDJY = itpdkPINVOKE.JYLB_ZDJY_get();


      public static readonly int JYLB_CZJY = itpdkPINVOKE.JYLB_CZJY_get();


      public static readonly int JYLB_ZZZG = itpdkPINVOKE.JYLB_ZZZG_get();


      public static readonly int JYLB_ZZHS = itpdkPINVOKE.JYLB_ZZHS_get();


      public static readonly int JYLB_ZZSH = itpdkPINVOKE.JYLB_ZZSH_get();


      public static readonly int JYLB_PSSG = itpdkPINVOKE.JYLB_PSSG_get();


      public static readonly int JYLB_RGFX = itpdkPINVOKE.JYLB_RGFX_get();


      public static readonly int JYLB_SG = itpdkPINVOKE.JYLB_SG_get();


      public static readonly int JYLB_DF = itpdkPINVOKE.JYLB_DF_get();


      public static readonly int JYLB_PSFQ = itpdkPINVOKE.JYLB_PSFQ_get();


      public static readonly int JYLB_ETFSG = itpdkPINVOKE.JYLB_ETFSG_get();


      public static readonly int JYLB_ETFSH = itpdkPINVOKE.JYLB_ETFSH_get();


      public static readonly int JYLB_ZYQRK = itpdkPINVOKE.JYLB_ZYQRK_get();


      public static readonly int JYLB_ZYQCK = itpdkPINVOKE.JYLB_ZYQCK_get();


      public static readonly int JYLB_JJRG = itpdkPINVOKE.JYLB_JJRG_get();


      public static readonly int JYLB_JJSG = itpdkPINVOKE.JYLB_JJSG_get();


      public static readonly int JYLB_JJSH = itpdkPINVOKE.JYLB_JJSH_get();


      public static readonly int JYLB_JJFHSZ = itpdkPINVOKE.JYLB_JJFHSZ_get();


      public static readonly int JYLB_JJZH = itpdkPINVOKE.JYLB_JJZH_get();


      public static readonly int JYLB_JJFC = itpdkPINVOKE.JYLB_JJFC_get();


      public static readonly int JYLB_JJHB = itpdkPINVOKE.JYLB_JJHB_get();


      public static readonly int JYLB_YXMR = itpdkPINVOKE.JYLB_YXMR_get();


      public static readonly int JYLB_YXMC = itpdkPINVOKE.JYLB_YXMC_get();


      public static readonly int JYLB_DJMR = itpdkPINVOKE.JYLB_DJMR_get();


      public static readonly int JYLB_DJMC = itpdkPINVOKE.JYLB_DJMC_get();


      public static readonly int JYLB_MRQR = itpdkPINVOKE.JYLB_MRQR_get();


      public static readonly int JYLB_MCQR = itpdkPINVOKE.JYLB_MCQR_get();


      public static readonly int JYLB_PHMR = itpdkPINVOKE.JYLB_PHMR_get();


      public static readonly int JYLB_PHMC = itpdkPINVOKE.JYLB_PHMC_get();


      public static readonly int JYLB_RZMR = itpdkPINVOKE.JYLB_RZMR_get();


      public static readonly int JYLB_MQHK = itpdkPINVOKE.JYLB_MQHK_get();


      public static readonly int JYLB_MQHQ = itpdkPINVOKE.JYLB_MQHQ_get();


      public static readonly int JYLB_RQMC = itpdkPINVOKE.JYLB_RQMC_get();


      public static readonly int JYLB_DBWTJ = itpdkPINVOKE.JYLB_DBWTJ_get();


      public static readonly int JYLB_DBWFH = itpdkPINVOKE.JYLB_DBWFH_get();


      public static readonly int JYLB_QYHR = itpdkPINVOKE.JYLB_QYHR_get();


      public static readonly int JYLB_QYHC = itpdkPINVOKE.JYLB_QYHC_get();


      public static readonly int JYLB_YQHZ = itpdkPINVOKE.JYLB_YQHZ_get();


      public static readonly int JYLB_HQHZ = itpdkPINVOKE.JYLB_HQHZ_get();


      public static readonly int JYLB_RZQP = itpdkPINVOKE.JYLB_RZQP_get();


      public static readonly int JYLB_RQQP = itpdkPINVOKE.JYLB_RQQP_get();


      public static readonly int JYLB_ZJHK = itpdkPINVOKE.JYLB_ZJHK_get();


      public static readonly int JYLB_YSYY = itpdkPINVOKE.JYLB_YSYY_get();


      public static readonly int JYLB_JCYS = itpdkPINVOKE.JYLB_JCYS_get();


      public static readonly int JYLB_PHDJMR = itpdkPINVOKE.JYLB_PHDJMR_get();


      public static readonly int JYLB_PHDJMC = itpdkPINVOKE.JYLB_PHDJMC_get();


      public static readonly int JYLB_HSCX = itpdkPINVOKE.JYLB_HSCX_get();


      public static readonly int JYLB_SHJJRG = itpdkPINVOKE.JYLB_SHJJRG_get();


      public static readonly int JYLB_SHJJSG = itpdkPINVOKE.JYLB_SHJJSG_get();


      public static readonly int JYLB_SHJJSH = itpdkPINVOKE.JYLB_SHJJSH_get();


      public static readonly int JYLB_SHJJFHSZ = itpdkPINVOKE.JYLB_SHJJFHSZ_get();


      public static readonly int JYLB_SHJJZH = itpdkPINVOKE.JYLB_SHJJZH_get();


      public static readonly int JYLB_SHJJFC = itpdkPINVOKE.JYLB_SHJJFC_get();


      public static readonly int JYLB_SHJJHB = itpdkPINVOKE.JYLB_SHJJHB_get();


      public static readonly int JYLB_ZFMR = itpdkPINVOKE.JYLB_ZFMR_get();


      /// <summary>
      /// DDLX_* are ints. They widen implicitly into the long lDdlx of the entrust calls and pass
      /// as they are to the int lDdlx of the TradableQty calls, but the sbyte lDdlx of the Lof
      /// calls needs an explicit cast, which in unchecked context keeps only the low 8 bits, so 200
      /// would arrive as -56.
      /// </summary>
      public static readonly int DDLX_XJWT = itpdkPINVOKE.DDLX_XJWT_get();


      public static readonly int DDLX_SHHB_ZYWDSYCX = itpdkPINVOKE.DDLX_SHHB_ZYWDSYCX_get();


      public static readonly int DDLX_SHHB_ZYWDSYZXJ = itpdkPINVOKE.DDLX_SHHB_ZYWDSYZXJ_get();


      public static readonly int DDLX_SHHB_DSFZYJ = itpdkPINVOKE.DDLX_SHHB_DSFZYJ_get();


      public static readonly int DDLX_SHHB_BFZYJ = itpdkPINVOKE.DDLX_SHHB_BFZYJ_get();


      public static readonly int DDLX_SHHB_PHDJDZJYSPJ = itpdkPINVOKE.DDLX_SHHB_PHDJDZJYSPJ_get();


      public static readonly int DDLX_SZSB_DSFZYJ = itpdkPINVOKE.DDLX_SZSB_DSFZYJ_get();


      public static readonly int DDLX_SZSB_BFZYJ = itpdkPINVOKE.DDLX_SZSB_BFZYJ_get();


      public static readonly int DDLX_SZSB_SYCX = itpdkPINVOKE.DDLX_SZSB_SYCX_get();


      public static readonly int DDLX_SZSB_ZYWDSYCX = itpdkPINVOKE.DDLX_SZSB_ZYWDSYCX_get();


      public static readonly int DDLX_SZSB_QECJCX = itpdkPINVOKE.DDLX_SZSB_QECJCX_get();


      public static readonly int DDLX_SZSB_PHDJDZJYSPJ = itpdkPINVOKE.DDLX_SZSB_PHDJDZJYSPJ_get();


      public static readonly int DDLX_SZSB_PHDJDZJYSJ = itpdkPINVOKE.DDLX_SZSB_PHDJDZJYSJ_get();


      public static readonly int DDLX_SHQQ_XJGFD = itpdkPINVOKE.DDLX_SHQQ_XJGFD_get();


      public static readonly int DDLX_SHQQ_SJIOC = itpdkPINVOKE.DDLX_SHQQ_SJIOC_get();


      public static readonly int DDLX_SHQQ_SJZXJGFD = itpdkPINVOKE.DDLX_SHQQ_SJZXJGFD_get();


      public static readonly int DDLX_SHQQ_XJFOK = itpdkPINVOKE.DDLX_SHQQ_XJFOK_get();


      public static readonly int DDLX_SHQQ_SJFOK = itpdkPINVOKE.DDLX_SHQQ_SJFOK_get();


      public static readonly int DDLX_SZQQ_XJGFD = itpdkPINVOKE.DDLX_SZQQ_XJGFD_get();


      public static readonly int DDLX_SZQQ_XJFOK = itpdkPINVOKE.DDLX_SZQQ_XJFOK_get();


      public static readonly int DDLX_SZQQ_DSFZYJ = itpdkPINVOKE.DDLX_SZQQ_DSFZYJ_get();


      public static readonly int DDLX_SZQQ_BFZYJ = itpdkPINVOKE.DDLX_SZQQ_BFZYJ_get();


      public static readonly int DDLX_SZQQ_SYCX = itpdkPINVOKE.DDLX_SZQQ_SYCX_get();


      public static readonly int DDLX_SZQQ_ZYWDSYCX = itpdkPINVOKE.DDLX_SZQQ_ZYWDSYCX_get();


      public static readonly int DDLX_SZQQ_QECJCX = itpdkPINVOKE.DDLX_SZQQ_QECJCX_get();


      public static readonly int OT_ALO = itpdkPINVOKE.OT_ALO_get();


      public static readonly int OT_ELO = itpdkPINVOKE.OT_ELO_get();


      public static readonly int QV_TPBZ = itpdkPINVOKE.QV_TPBZ_get();


      public static readonly int QV_ZXJ = itpdkPINVOKE.QV_ZXJ_get();


      public static readonly int QV_ZSP = itpdkPINVOKE.QV_ZSP_get();


      public static readonly int QV_CJSL = itpdkPINVOKE.QV_CJSL_get();


      public static readonly int QV_CCL = itpdkPINVOKE.QV_CCL_get();


      public static readonly int QV_ZGZDJ = itpdkPINVOKE.QV_ZGZDJ_get();


      public static readonly int QV_MRJG1 = itpdkPINVOKE.QV_MRJG1_get();


      public static readonly int QV_MCJG1 = itpdkPINVOKE.QV_MCJG1_get();


      public static readonly int QV_MRSL1 = itpdkPINVOKE.QV_MRSL1_get();


      public static readonly int QV_MCSL1 = itpdkPINVOKE.QV_MCSL1_get();


      public static readonly int QV_MRJG2 = itpdkPINVOKE.QV_MRJG2_get();


      public static readonly int QV_MCJG2 = itpdkPINVOKE.QV_MCJG2_get();


      public static readonly int QV_MRSL2 = itpdkPINVOKE.QV_MRSL2_get();


      public static readonly int QV_MCSL2 = itpdkPINVOKE.QV_MCSL2_get();


      public static readonly int QV_MRJG3 = itpdkPINVOKE.QV_MRJG3_get();


      public static readonly int QV_MCJG3 = itpdkPINVOKE.QV_MCJG3_get();


      public static readonly int QV_MRSL3 = itpdkPINVOKE.QV_MRSL3_get();


      public static readonly int QV_MCSL3 = itpdkPINVOKE.QV_MCSL3_get();


      public static readonly int QV_MRJG4 = itpdkPINVOKE.QV_MRJG4_get();


      public static readonly int QV_MCJG4 = itpdkPINVOKE.QV_MCJG4_get();


      public static readonly int QV_MRSL4 = itpdkPINVOKE.QV_MRSL4_get();


      public static readonly int QV_MCSL4 = itpdkPINVOKE.QV_MCSL4_get();


      public static readonly int QV_MRJG5 = itpdkPINVOKE.QV_MRJG5_get();


      public static readonly int QV_MCJG5 = itpdkPINVOKE.QV_MCJG5_get();


      public static readonly int QV_MRSL5 = itpdkPINVOKE.QV_MRSL5_get();


      public static readonly int QV_MCSL5 = itpdkPINVOKE.QV_MCSL5_get();


      /// <summary>
      /// SORT_TYPE_* are ints and match the int nSortType parameter of SECITPDK_QueryOrders,
      /// SECITPDK_QueryMatchs, SECITPDK_QueryPositions and SECITPDK_QueryZQGL_MM with no cast.
      /// </summary>
      public static readonly int SORT_TYPE_DESC = itpdkPINVOKE.SORT_TYPE_DESC_get();


      public static readonly int SORT_TYPE_AES = itpdkPINVOKE.SORT_TYPE_AES_get();


      /// <summary>
      /// SBJG_* are readonly fields, not an enum, so a status code has no ToString name; logging
      /// one readably needs a lookup built from these fields.
      /// </summary>
      public static readonly int SBJG_WAITING = itpdkPINVOKE.SBJG_WAITING_get();


      public static readonly int SBJG_SENDING = itpdkPINVOKE.SBJG_SENDING_get();


      public static readonly int SBJG_CONFIRM = itpdkPINVOKE.SBJG_CONFIRM_get();


      public static readonly int SBJG_INVALID = itpdkPINVOKE.SBJG_INVALID_get();


      public static readonly int SBJG_FUNDREQ = itpdkPINVOKE.SBJG_FUNDREQ_get();


      public static readonly int SBJG_PARTTRADE = itpdkPINVOKE.SBJG_PARTTRADE_get();


      public static readonly int SBJG_COMPLETE = itpdkPINVOKE.SBJG_COMPLETE_get();


      public static readonly int SBJG_PTADPWTD = itpdkPINVOKE.SBJG_PTADPWTD_get();


      public static readonly int SBJG_WITHDRAW = itpdkPINVOKE.SBJG_WITHDRAW_get();


      public static readonly int SBJG_WTDFAIL = itpdkPINVOKE.SBJG_WTDFAIL_get();


      public static readonly int SBJG_MANUAL = itpdkPINVOKE.SBJG_MANUAL_get();


      /// <summary>
      /// FUNC_CALLBACK_* and MR_FUNC_CALLBACK_* are separate sets of ints read from native code;
      /// nothing in the wrapper keeps their numbers from overlapping, so compare a value only
      /// against the set that fits its context.
      /// </summary>
      public static readonly int FUNC_CALLBACK_KPJY = itpdkPINVOKE.FUNC_CALLBACK_KPJY_get();


      public static readonly int FUNC_CALLBACK_KPJY_WITHDRAW = itpdkPINVOKE.FUNC_CALLBACK_KPJY_WITHDRAW_get();


      public static readonly int FUNC_CALLBACK_ORDERPETRUST_BJ = itpdkPINVOKE.FUNC_CALLBACK_ORDERPETRUST_BJ_get();


      public static readonly int FUNC_CALLBACK_KPJY_WITHDRAW_ALL = itpdkPINVOKE.FUNC_CALLBACK_KPJY_WITHDRAW_ALL_get();


      public static readonly int FUNC_CALLBACK_BJ_WITHDRAW_ALL = itpdkPINVOKE.FUNC_CALLBACK_BJ_WITHDRAW_ALL_get();


      public static readonly int FUNC_CALLBACK_PTMM = itpdkPINVOKE.FUNC_CALLBACK_PTMM_get();


      public static readonly int FUNC_CALLBACK_ETFSG = itpdkPINVOKE.FUNC_CALLBACK_ETFSG_get();


      public static readonly int FUNC_CALLBACK_ETFSH = itpdkPINVOKE.FUNC_CALLBACK_ETFSH_get();


      public static readonly int FUNC_CALLBACK_ZQHG = itpdkPINVOKE.FUNC_CALLBACK_ZQHG_get();


      public static readonly int FUNC_CALLBACK_ZQCRK = itpdkPINVOKE.FUNC_CALLBACK_ZQCRK_get();


      public static readonly int FUNC_CALLBACK_LOF = itpdkPINVOKE.FUNC_CALLBACK_LOF_get();


      public static readonly int FUNC_CALLBACK_PHDJ = itpdkPINVOKE.FUNC_CALLBACK_PHDJ_get();


      public static readonly int FUNC_CALLBACK_FXYW = itpdkPINVOKE.FUNC_CALLBACK_FXYW_get();


      public static readonly int FUNC_CALLBACK_FJY = itpdkPINVOKE.FUNC_CALLBACK_FJY_get();


      public static readonly int FUNC_CALLBACK_WD_PTMM = itpdkPINVOKE.FUNC_CALLBACK_WD_PTMM_get();


      public static readonly int FUNC_CALLBACK_WD_BATCH = itpdkPINVOKE.FUNC_CALLBACK_WD_BATCH_get();


      public static readonly int FUNC_CALLBACK_WD_ETF = itpdkPINVOKE.FUNC_CALLBACK_WD_ETF_get();


      public static readonly int FUNC_CALLBACK_WD_ZQ = itpdkPINVOKE.FUNC_CALLBACK_WD_ZQ_get();


      public static readonly int FUNC_CALLBACK_WD_LOF = itpdkPINVOKE.FUNC_CALLBACK_WD_LOF_get();


      public static readonly int FUNC_CALLBACK_WD_PHDJ = itpdkPINVOKE.FUNC_CALLBACK_WD_PHDJ_get();


      public static readonly int FUNC_CALLBACK_WD_FXYW = itpdkPINVOKE.FUNC_CALLBACK_WD_FXYW_get();


      public static readonly int MR_FUNC_CALLBACK_XYMM = itpdkPINVOKE.MR_FUNC_CALLBACK_XYMM_get();


      public static readonly int MR_FUNC_CALLBACK_RZRQ = itpdkPINVOKE.MR_FUNC_CALLBACK_RZRQ_get();


      public static readonly int MR_FUNC_CALLBACK_CHYW = itpdkPINVOKE.MR_FUNC_CALLBACK_CHYW_get();


      public static readonly int MR_FUNC_CALLBACK_FJYYW = itpdkPINVOKE.MR_FUNC_CALLBACK_FJYYW_get();


      public static readonly int MR_FUNC_CALLBACK_FXYW = itpdkPINVOKE.MR_FUNC_CALLBACK_FXYW_get();


      public static readonly int MR_FUNC_CALLBACK_PHDJ = itpdkPINVOKE.MR_FUNC_CALLBACK_PHDJ_get();


      public static readonly int MR_FUNC_CALLBACK_WD_XYMM = itpdkPINVOKE.MR_FUNC_CALLBACK_WD_XYMM_get();


      public static readonly int MR_FUNC_CALLBACK_WD_RZRQ = itpdkPINVOKE.MR_FUNC_CALLBACK_WD_RZRQ_get();


      public static readonly int MR_FUNC_CALLBACK_WD_CHYW = itpdkPINVOKE.MR_FUNC_CALLBACK_WD_CHYW_get();


      public static readonly int MR_FUNC_CALLBACK_WD_FJYYW = itpdkPINVOKE.MR_FUNC_CALLBACK_WD_FJYYW_get();


      public static readonly int MR_FUNC_CALLBACK_WD_FXYW = itpdkPINVOKE.MR_FUNC_CALLBACK_WD_FXYW_get();


      public static readonly int MR_FUNC_CALLBACK_WD_PHDJ = itpdkPINVOKE.MR_FUNC_CALLBACK_WD_PHDJ_get();


      public static long SECITPDK_GetTickCount() {
        // The native value is returned as a long unchanged; the wrapper neither caches it nor
        // converts its units, so each call is a fresh native call.
        long ret = itpdkPINVOKE.SECITPDK_GetTickCount();
        return ret;
      }


      public static long SECITPDK_GetDoubleTickCount() {
        long ret = itpdkPINVOKE.SECITPDK_GetDoubleTickCount();
        return ret;
      }


      public static long SECITPDK_GetTradeDate() {
        // A fresh native call on every use; the long comes back as native code gives it, and the
        // wrapper does not parse or check it as a date.
        long ret = itpdkPINVOKE.SECITPDK_GetTradeDate();
        return ret;
      }


      public static long SECITPDK_GetSystemDate() {
        long ret = itpdkPINVOKE.SECITPDK_GetSystemDate();
        return ret;
      }


      public static long SECITPDK_GetReviseTimeAsLong() {
        // SECITPDK_GetReviseTime gives a string form through a caller-sized StringBuilder; this
        // one returns a long directly and so needs no buffer.
        long ret = itpdkPINVOKE.SECITPDK_GetReviseTimeAsLong();
        return ret;
      }


      /// <summary>
      /// Native code writes into the builder's buffer, so give the builder enough capacity before
      /// the call. Output longer than the capacity cannot be returned whole.
      /// </summary>
      public static void SECITPDK_GetReviseTime(System.Text.StringBuilder buffer) {
        itpdkPINVOKE.SECITPDK_GetReviseTime(buffer);
      }


      /// <summary>
      /// Native code writes into the builder's buffer, so set its capacity before the call.
      /// </summary>
      public static void SECITPDK_GetVersion(System.Text.StringBuilder buffer) {
        itpdkPINVOKE.SECITPDK_GetVersion(buffer);
      }


      public static void SECITPDK_SetLogPath(string path) {
        // The path is marshalled as a string and forwarded unchanged; the wrapper checks neither
        // null nor whether the directory exists.
        itpdkPINVOKE.SECITPDK_SetLogPath(path);
      }


      public static void SECITPDK_SetProfilePath(string path) {
        itpdkPINVOKE.SECITPDK_SetProfilePath(path);
      }


      public static void SECITPDK_SetAutoReconnect(bool breconnect) {
        // The bool is marshalled straight through and the wrapper keeps no copy, so there is no
        // getter to read the current setting back; the same holds for the other Set* switches
        // below.
        itpdkPINVOKE.SECITPDK_SetAutoReconnect(breconnect);
      }


      public static void SECITPDK_SetWriteLog(bool bLog) {
        itpdkPINVOKE.SECITPDK_SetWriteLog(bLog);
      }


      public static void SECITPDK_SetFixWriteLog(bool bLog) {
        itpdkPINVOKE.SECITPDK_SetFixWriteLog(bLog);
      }


      public static void SECITPDK_SetTimeOut(int seconds) {
        // seconds is forwarded unchanged with no range check, so zero or a negative number reaches
        // native code exactly as given.
        itpdkPINVOKE.SECITPDK_SetTimeOut(seconds);
      }


      public static void SECITPDK_SetZip(bool bZip) {
        itpdkPINVOKE.SECITPDK_SetZip(bZip);
      }


      public static void SECITPDK_SetCrypt(bool bCrypt) {
        itpdkPINVOKE.SECITPDK_SetCrypt(bCrypt);
      }


      /// <summary>
      /// This returns only a success flag. On false, call SECITPDK_GetLastError for the code and
      /// message.
      /// </summary>
      public static bool SECITPDK_Init(int version) {
        // If any readonly field of this class is read before this call, its native getter has
        // already run without SECITPDK_Init; the wrapper imposes no order between the two.
        bool ret = itpdkPINVOKE.SECITPDK_Init(version);
        return ret;
      }


      public static void SECITPDK_Exit() {
        // The readonly fields keep the values captured at type initialization after this call, but
        // the string properties and k* limits still call into native code on every read.
        itpdkPINVOKE.SECITPDK_Exit();
      }


      /// <summary>
      /// result_msg is filled in place and should have a capacity of at least MAX_ERRMSG_SIZE. The
      /// error code is the return value.
      /// </summary>
      public static long SECITPDK_GetLastError(System.Text.StringBuilder result_msg) {
        long ret = itpdkPINVOKE.SECITPDK_GetLastError(result_msg);
        return ret;
      }


      public static void SECITPDK_SetLastError(long result_code, string result_msg, string result_text, ITPDK_CusReqInfo cusreqinfo) {
        // cusreqinfo goes through ITPDK_CusReqInfo.getCPtr, so a null argument reaches native code
        // as a zero pointer; result_code and the two strings are forwarded unchanged.
        itpdkPINVOKE.SECITPDK_SetLastError(result_code, result_msg, result_text, ITPDK_CusReqInfo.getCPtr(cusreqinfo));
      }


      public static bool SECITPDK_SetNode(string val) {
        // The native bool is returned unchanged; a false result raises no exception here, so
        // callers must test it.
        bool ret = itpdkPINVOKE.SECITPDK_SetNode(val);
        return ret;
      }


      public static bool SECITPDK_CheckCZZD(string lpKeyName, string khh, string lpCZZD) {
        // The three strings are forwarded in the order lpKeyName, khh, lpCZZD, and the bool result
        // is returned as native code gives it.
        bool ret = itpdkPINVOKE.SECITPDK_CheckCZZD(lpKeyName, khh, lpCZZD);
        return ret;
      }


      public static bool SECITPDK_SetWTFS(string val) {
        bool ret = itpdkPINVOKE.SECITPDK_SetWTFS(val);
        return ret;
      }


      /// <summary>
      /// This method and the others below that pass a SWIG proxy through getCPtr check
      /// SWIGPendingException afterwards. That check rethrows, as a managed exception, any error
      /// the marshalling layer recorded during the call, such as a null proxy argument. Methods
      /// that take only strings and primitives skip this check.
      /// </summary>
      public static int SECITPDK_QueryCusNodeinfo(string lpKeyName, string khh, KHJDVector arKHJD) {
        int ret = itpdkPINVOKE.SECITPDK_QueryCusNodeinfo(lpKeyName, khh, KHJDVector.getCPtr(arKHJD));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        // This query returns int where most others return long; storing it in a long lets it share
        // error-handling code with them.
        return ret;
      }


      public static bool SECITPDK_SetCusNodeID(string khh, int nodeid) {
        // nodeid is an int here, while the node arguments of the fund-transfer calls, nNode1 and
        // nNode2, are longs; an int widens into them, but going back needs an explicit cast.
        bool ret = itpdkPINVOKE.SECITPDK_SetCusNodeID(khh, nodeid);
        return ret;
      }


      public static bool SECITPDK_IsValidConnkey(string lpKeyName) {
        bool ret = itpdkPINVOKE.SECITPDK_IsValidConnkey(lpKeyName);
        return ret;
      }


      /// <summary>
      /// The plain overloads identify the customer by khh string. The *Ex overloads take an
      /// ITPDK_CusReqInfo proxy instead and so gain the pending-exception check.
      /// </summary>
      public static long SECITPDK_TradeLogin(string lpKeyName, string khh, string pwd) {
        // The three strings are forwarded unchanged and the long result is returned without any
        // check; the wrapper does not record the login, so there is no session object to hand to
        // later calls.
        long ret = itpdkPINVOKE.SECITPDK_TradeLogin(lpKeyName, khh, pwd);
        return ret;
      }


      public static long SECITPDK_TradeLoginEx(string lpKeyName, ITPDK_CusReqInfo cusreqinfo) {
        // Unlike SECITPDK_TradeLogin, no separate password argument appears here, so whatever the
        // native side needs for the login must already be set in the cusreqinfo proxy.
        long ret = itpdkPINVOKE.SECITPDK_TradeLoginEx(lpKeyName, ITPDK_CusReqInfo.getCPtr(cusreqinfo));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_TradeLogout(string khh) {
        // Takes only khh, without the lpKeyName that SECITPDK_TradeLogin takes; the long result is
        // returned unchecked.
        long ret = itpdkPINVOKE.SECITPDK_TradeLogout(khh);
        return ret;
      }


      public static bool SECITPDK_SetCusToken(string khh, long token) {
        // token is a long passed by value; the wrapper keeps no copy, so a later call must pass it
        // again if needed.
        bool ret = itpdkPINVOKE.SECITPDK_SetCusToken(khh, token);
        return ret;
      }


      /// <summary>
      /// BeginQuery, GetQuery and EndQuery share state keyed by tablename and khh, so all three
      /// calls for one read must pass the same pair.
      /// </summary>
      public static long SECITPDK_BeginQuery(string tablename, string khh, int nRowcount, int nBrowindex) {
        // nRowcount and nBrowindex are ints here, while SECITPDK_QueryOrders and similar calls
        // take a long nBrowindex; an int browse index widens into those, but a long one needs a
        // cast to come back.
        long ret = itpdkPINVOKE.SECITPDK_BeginQuery(tablename, khh, nRowcount, nBrowindex);
        return ret;
      }


      /// <summary>
      /// buffer is a raw native pointer and buffsize must not exceed the memory behind it. nRecno
      /// selects which record to copy. A false return means nothing was copied.
      /// </summary>
      public static bool SECITPDK_GetQuery(string tablename, string khh, SWIGTYPE_p_void buffer, int buffsize, int nRecno) {
        // A null buffer proxy is sent as a zero pointer through SWIGTYPE_p_void.getCPtr; buffsize
        // is forwarded unchanged, so a wrong size reaches native code as given.
        bool ret = itpdkPINVOKE.SECITPDK_GetQuery(tablename, khh, SWIGTYPE_p_void.getCPtr(buffer), buffsize, nRecno);
        return ret;
      }


      public static bool SECITPDK_EndQuery(string tablename, string khh) {
        // Call it after the last GetQuery for the same tablename and khh; the wrapper does not
        // track whether BeginQuery ran, so an unmatched call goes straight to native code.
        bool ret = itpdkPINVOKE.SECITPDK_EndQuery(tablename, khh);
        return ret;
      }


      public static long SECITPDK_QueryKHXX(string sKhh, ITPDK_KHH khhRecord) {
        // khhRecord is a single ITPDK_KHH proxy rather than a vector; create it before the call
        // and read it after, since native code receives its pointer.
        long ret = itpdkPINVOKE.SECITPDK_QueryKHXX(sKhh, ITPDK_KHH.getCPtr(khhRecord));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryFundInfo(string khh, ZJZHVector arZjzh) {
        // arZjzh is written by native code; afterwards its Count and indexer read the records, and
        // each record returned is a non-owning view that must not be used after arZjzh is
        // disposed.
        long ret = itpdkPINVOKE.SECITPDK_QueryFundInfo(khh, ZJZHVector.getCPtr(arZjzh));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryFundInfoEx(ITPDK_CusReqInfo cusreqinfo, ZJZHVector arZjzh) {
        long ret = itpdkPINVOKE.SECITPDK_QueryFundInfoEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), ZJZHVector.getCPtr(arZjzh));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryAccInfo(string khh, GDHVector arGdh) {
        // The shareholder results land in arGdh, which should be a fresh or emptied vector of the
        // caller's own; the wrapper neither clears nor checks it first.
        long ret = itpdkPINVOKE.SECITPDK_QueryAccInfo(khh, GDHVector.getCPtr(arGdh));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryAccInfoEx(ITPDK_CusReqInfo cusreqinfo, GDHVector arGdh) {
        long ret = itpdkPINVOKE.SECITPDK_QueryAccInfoEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), GDHVector.getCPtr(arGdh));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// nRowcount and nBrowindex page the result. arDrwt is filled in place, and the return value
      /// is the SDK result code, not an exception.
      /// </summary>
      public static long SECITPDK_QueryOrders(string khh, int nType, int nSortType, int nRowcount, long nBrowindex, string jys, string zqdm, long lWth, DRWTVector arDrwt, int nLY) {
        long ret = itpdkPINVOKE.SECITPDK_QueryOrders(khh, nType, nSortType, nRowcount, nBrowindex, jys, zqdm, lWth, DRWTVector.getCPtr(arDrwt), nLY);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryOrdersEx(ITPDK_CusReqInfo cusreqinfo, int nType, int nSortType, int nRowcount, long nBrowindex, string jys, string zqdm, long lWth, DRWTVector arDrwt, int nLY) {
        long ret = itpdkPINVOKE.SECITPDK_QueryOrdersEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nType, nSortType, nRowcount, nBrowindex, jys, zqdm, lWth, DRWTVector.getCPtr(arDrwt), nLY);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// Paging and output work as in SECITPDK_QueryOrders, but results are written into arSscj.
      /// </summary>
      public static long SECITPDK_QueryMatchs(string khh, int nType, int nSortType, int nRowcount, long nBrowindex, string jys, string zqdm, long lWth, SSCJVector arSscj) {
        long ret = itpdkPINVOKE.SECITPDK_QueryMatchs(khh, nType, nSortType, nRowcount, nBrowindex, jys, zqdm, lWth, SSCJVector.getCPtr(arSscj));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryMatchsEx(ITPDK_CusReqInfo cusreqinfo, int nType, int nSortType, int nRowcount, long nBrowindex, string jys, string zqdm, long lWth, SSCJVector arSscj) {
        long ret = itpdkPINVOKE.SECITPDK_QueryMatchsEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nType, nSortType, nRowcount, nBrowindex, jys, zqdm, lWth, SSCJVector.getCPtr(arSscj));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// Unlike SECITPDK_QueryOrders, this has no nType, and it adds gdh and exeflag filters. The
      /// Ex overload also takes sListZqlb.
      /// </summary>
      public static long SECITPDK_QueryPositions(string khh, int nSortType, int nRowcount, long nBrowindex, string gdh, string jys, string zqdm, int exeflag, ZQGLVector arZqgl) {
        long ret = itpdkPINVOKE.SECITPDK_QueryPositions(khh, nSortType, nRowcount, nBrowindex, gdh, jys, zqdm, exeflag, ZQGLVector.getCPtr(arZqgl));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryPositionsEx(ITPDK_CusReqInfo cusreqinfo, int nSortType, int nRowcount, long nBrowindex, string gdh, string jys, string zqdm, int exeflag, ZQGLVector arZqgl, string sListZqlb) {
        // sListZqlb is the last parameter, after the output vector, and is a plain string
        // forwarded unchanged; the plain overload has no such argument.
        long ret = itpdkPINVOKE.SECITPDK_QueryPositionsEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nSortType, nRowcount, nBrowindex, gdh, jys, zqdm, exeflag, ZQGLVector.getCPtr(arZqgl), sListZqlb);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryFreezeDetails(string khh, string sZjzh, int nRowcount, long nBrowindex, int nDJLB, ZJLSVector arZJLS) {
        // Paging uses an int nRowcount and a long nBrowindex, as in SECITPDK_QueryOrders; nDJLB is
        // an int forwarded unchanged, and the records land in arZJLS.
        long ret = itpdkPINVOKE.SECITPDK_QueryFreezeDetails(khh, sZjzh, nRowcount, nBrowindex, nDJLB, ZJLSVector.getCPtr(arZJLS));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryFreezeDetailsEx(ITPDK_CusReqInfo cusreqinfo, string sZjzh, int nRowcount, long nBrowindex, int nDJLB, ZJLSVector arZJLS) {
        long ret = itpdkPINVOKE.SECITPDK_QueryFreezeDetailsEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), sZjzh, nRowcount, nBrowindex, nDJLB, ZJLSVector.getCPtr(arZJLS));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryPSQY(string lpKhh, string lpJys, string lpGdh, PSQYInfoVector arPsqy) {
        long ret = itpdkPINVOKE.SECITPDK_QueryPSQY(lpKhh, lpJys, lpGdh, PSQYInfoVector.getCPtr(arPsqy));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryPSQYEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpGdh, PSQYInfoVector arPsqy) {
        long ret = itpdkPINVOKE.SECITPDK_QueryPSQYEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpGdh, PSQYInfoVector.getCPtr(arPsqy));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// The browse index here is a string, lpBrowindex, not the long used by the order and fill
      /// queries. Pass the value in the form the previous page returned.
      /// </summary>
      public static long SECITPDK_QueryZQDMInfo(string khh, int nRowcount, string lpBrowindex, string lpJys, string lpZqdm, string lpZQLB, int exeflag, ZQDMVector arZQDM) {
        long ret = itpdkPINVOKE.SECITPDK_QueryZQDMInfo(khh, nRowcount, lpBrowindex, lpJys, lpZqdm, lpZQLB, exeflag, ZQDMVector.getCPtr(arZQDM));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryZQDMInfoEx(ITPDK_CusReqInfo cusreqinfo, int nRowcount, string lpBrowindex, string lpJys, string lpZqdm, string lpZQLB, int exeflag, ZQDMVector arZQDM) {
        long ret = itpdkPINVOKE.SECITPDK_QueryZQDMInfoEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nRowcount, lpBrowindex, lpJys, lpZqdm, lpZQLB, exeflag, ZQDMVector.getCPtr(arZQDM));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryTPXX(string khh, int nRowcount, long nBrowindex, string lpJys, string lpZqdm, TPXXVector arTPXX) {
        // Unlike SECITPDK_QueryZQDMInfo, the browse index here is a long, so the string form used
        // there cannot be passed without parsing.
        long ret = itpdkPINVOKE.SECITPDK_QueryTPXX(khh, nRowcount, nBrowindex, lpJys, lpZqdm, TPXXVector.getCPtr(arTPXX));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryTPXXEx(ITPDK_CusReqInfo cusreqinfo, int nRowcount, long nBrowindex, string lpJys, string lpZqdm, TPXXVector arTPXX) {
        long ret = itpdkPINVOKE.SECITPDK_QueryTPXXEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nRowcount, nBrowindex, lpJys, lpZqdm, TPXXVector.getCPtr(arTPXX));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryALLETFXX(string khh, string jys, string type, string sgshzt, ETFXXVector arEtfxx) {
        // This list query has no nRowcount or browse-index parameter; jys, type and sgshzt are
        // strings forwarded unchanged as filters.
        long ret = itpdkPINVOKE.SECITPDK_QueryALLETFXX(khh, jys, type, sgshzt, ETFXXVector.getCPtr(arEtfxx));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryALLETFXXEx(ITPDK_CusReqInfo cusreqinfo, string jys, string type, string sgshzt, ETFXXVector arEtfxx) {
        long ret = itpdkPINVOKE.SECITPDK_QueryALLETFXXEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), jys, type, sgshzt, ETFXXVector.getCPtr(arEtfxx));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryETFXX(string khh, string jjdm, string sgshdm, ITPDK_ETFXX stEtfxx) {
        // stEtfxx is one ITPDK_ETFXX proxy, not a vector, so only one record can come back per
        // call; jjdm and sgshdm pick it.
        long ret = itpdkPINVOKE.SECITPDK_QueryETFXX(khh, jjdm, sgshdm, ITPDK_ETFXX.getCPtr(stEtfxx));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryETFXXEx(ITPDK_CusReqInfo cusreqinfo, string jjdm, string sgshdm, ITPDK_ETFXX stEtfxx) {
        long ret = itpdkPINVOKE.SECITPDK_QueryETFXXEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), jjdm, sgshdm, ITPDK_ETFXX.getCPtr(stEtfxx));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryETFShare(string khh, string jjdm, ETFMXVector arEtfmx) {
        long ret = itpdkPINVOKE.SECITPDK_QueryETFShare(khh, jjdm, ETFMXVector.getCPtr(arEtfmx));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryETFShareEx(ITPDK_CusReqInfo cusreqinfo, string jjdm, ETFMXVector arEtfmx) {
        long ret = itpdkPINVOKE.SECITPDK_QueryETFShareEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), jjdm, ETFMXVector.getCPtr(arEtfmx));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryNewStockInfo(string sJys, string sZqdm, long nRgrq, string sFxfs, XGSGVector arXGSG) {
        // No customer argument appears in this query; nRgrq is a long forwarded unchanged
        // alongside the three strings.
        long ret = itpdkPINVOKE.SECITPDK_QueryNewStockInfo(sJys, sZqdm, nRgrq, sFxfs, XGSGVector.getCPtr(arXGSG));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryXGZQ(ITPDK_REQ_XGZQ pReqXGZQ, XGZQVector arXGZQ) {
        // The inputs travel inside the pReqXGZQ proxy rather than as separate arguments, and both
        // proxies pass through getCPtr, so either one being null reaches native code as a zero
        // pointer; the same shape holds for the PHCX, YZYWLS, YHDM and YHYE queries below.
        long ret = itpdkPINVOKE.SECITPDK_QueryXGZQ(ITPDK_REQ_XGZQ.getCPtr(pReqXGZQ), XGZQVector.getCPtr(arXGZQ));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryPHCX(ITPDK_REQ_PHCX pReqPHCX, PHCXVector arPHCX) {
        long ret = itpdkPINVOKE.SECITPDK_QueryPHCX(ITPDK_REQ_PHCX.getCPtr(pReqPHCX), PHCXVector.getCPtr(arPHCX));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryYZYWLS(ITPDK_REQ_YZYWLS pReqYZYWLS, YZYWLSVector arYZYWLS) {
        long ret = itpdkPINVOKE.SECITPDK_QueryYZYWLS(ITPDK_REQ_YZYWLS.getCPtr(pReqYZYWLS), YZYWLSVector.getCPtr(arYZYWLS));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryYHDM(ITPDK_REQ_YHDM pReqYHDM, YHDMVector arYHDM) {
        long ret = itpdkPINVOKE.SECITPDK_QueryYHDM(ITPDK_REQ_YHDM.getCPtr(pReqYHDM), YHDMVector.getCPtr(arYHDM));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryYHYE(ITPDK_REQ_YHYE pReqYHYE, YHYEVector arYHYE) {
        long ret = itpdkPINVOKE.SECITPDK_QueryYHYE(ITPDK_REQ_YHYE.getCPtr(pReqYHYE), YHYEVector.getCPtr(arYHYE));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// sSQH is filled in place by native code, so give it capacity before the call.
      /// </summary>
      public static long SECITPDK_BankBusiness(ITPDK_REQ_YZZZ pReqYZZZ, System.Text.StringBuilder sSQH) {
        long ret = itpdkPINVOKE.SECITPDK_BankBusiness(ITPDK_REQ_YZZZ.getCPtr(pReqYZZZ), sSQH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BankBusiness_FK(ITPDK_REQ_YZZZ pReqYZZZ, System.Text.StringBuilder sSQH) {
        // Same arguments and buffer rule as SECITPDK_BankBusiness, forwarded to a separate native
        // entry point.
        long ret = itpdkPINVOKE.SECITPDK_BankBusiness_FK(ITPDK_REQ_YZZZ.getCPtr(pReqYZZZ), sSQH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// The synchronous entrust returns the SDK result directly. The Ex form drops lpGdh because
      /// ITPDK_CusReqInfo carries the customer context.
      /// </summary>
      public static long SECITPDK_OrderEntrust(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_OrderEntrust(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_OrderEntrustEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx) {
        // lWtsl is a long and lfWtjg a double; the wrapper does no rounding or range check on
        // either before they reach native code.
        long ret = itpdkPINVOKE.SECITPDK_OrderEntrustEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_OrderApprovalEx(ITPDK_CusReqInfo cusreqinfo, long nReqId, int nSPBZ) {
        // nReqId is a long and nSPBZ an int, both forwarded unchanged after the cusreqinfo
        // pointer.
        long ret = itpdkPINVOKE.SECITPDK_OrderApprovalEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nReqId, nSPBZ);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// The _ASync variants add nKFSBDBH. The *WithdrawByKFSBDBH calls accept a value of that kind
      /// as nCXKFSBDBH, so keep it if the order may later be cancelled that way. Completion is
      /// reported through the callback set with SECITPDK_SetFuncCallback.
      /// </summary>
      public static long SECITPDK_OrderEntrust_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_OrderEntrust_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_OrderEntrustEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_OrderEntrustEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// nWTPCH is passed through unchanged. SECITPDK_BatchOrderWithdraw takes a batch number,
      /// nLSH, to cancel a batch.
      /// </summary>
      public static long SECITPDK_BatchOrderEntrust(string lpKhh, BatchOrderInfoVector arBatOrder, long nWTPCH) {
        long ret = itpdkPINVOKE.SECITPDK_BatchOrderEntrust(lpKhh, BatchOrderInfoVector.getCPtr(arBatOrder), nWTPCH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BatchOrderEntrustEx(ITPDK_CusReqInfo cusreqinfo, BatchOrderInfoVector arBatOrder, long nWTPCH) {
        long ret = itpdkPINVOKE.SECITPDK_BatchOrderEntrustEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), BatchOrderInfoVector.getCPtr(arBatOrder), nWTPCH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BatchOrderEntrust_ASync(string lpKhh, BatchOrderInfoVector arBatOrder, long nWTPCH) {
        // Unlike the single-order _ASync calls, this one takes no nKFSBDBH; only nWTPCH is passed
        // along with the vector of orders.
        long ret = itpdkPINVOKE.SECITPDK_BatchOrderEntrust_ASync(lpKhh, BatchOrderInfoVector.getCPtr(arBatOrder), nWTPCH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BatchOrderEntrustEx_ASync(ITPDK_CusReqInfo cusreqinfo, BatchOrderInfoVector arBatOrder, long nWTPCH) {
        long ret = itpdkPINVOKE.SECITPDK_BatchOrderEntrustEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), BatchOrderInfoVector.getCPtr(arBatOrder), nWTPCH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// lWtsl is an int here, while SECITPDK_OrderEntrust takes a long. Quantities above
      /// int.MaxValue cannot be sent through this call.
      /// </summary>
      public static long SECITPDK_ETFEntrust(string lpKhh, string lpJys, string lpZqdm, int nJylb, int lWtsl, string lpGdh, string lpStep) {
        // For example, a quantity of 3000000000 cannot be sent here; an unchecked (int) cast would
        // turn it into -1294967296.
        long ret = itpdkPINVOKE.SECITPDK_ETFEntrust(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lpGdh, lpStep);
        return ret;
      }


      public static long SECITPDK_ETFEntrustEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, int lWtsl, string lpStep) {
        long ret = itpdkPINVOKE.SECITPDK_ETFEntrustEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lpStep);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ETFEntrust_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, int lWtsl, string lpGdh, string lpStep, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFEntrust_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lpGdh, lpStep, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_ETFEntrustEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, int lWtsl, string lpStep, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFEntrustEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lpStep, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ETFWSXJRG(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, string lpGdh, string szStep) {
        // Unlike SECITPDK_ETFEntrust, lWtsl is a long here, and the step argument is named szStep
        // but sits in the same last-string position.
        long ret = itpdkPINVOKE.SECITPDK_ETFWSXJRG(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lpGdh, szStep);
        return ret;
      }


      public static long SECITPDK_ETFWSXJRGEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, string szStep) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWSXJRGEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, szStep);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ETFWSXJRG_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, string lpGdh, string szStep, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWSXJRG_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lpGdh, szStep, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_ETFWSXJRGEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, string szStep, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWSXJRGEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, szStep, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// pSuccRecords and pFailRecords are both written by native code. Pass two distinct vectors,
      /// and inspect both, because a basket can partly succeed. mpJysGdh maps the exchange to the
      /// shareholder account for each leg.
      /// </summary>
      public static long SECITPDK_ETFBasketEntrust(string lpKhh, string lpJjdm, int nJylb, long lWtsl, StringMap mpJysGdh, ETFBasketVector pSuccRecords, ETFBasketVector pFailRecords, long nLSH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFBasketEntrust(lpKhh, lpJjdm, nJylb, lWtsl, StringMap.getCPtr(mpJysGdh), ETFBasketVector.getCPtr(pSuccRecords), ETFBasketVector.getCPtr(pFailRecords), nLSH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ETFBasketEntrustEx(ITPDK_CusReqInfo cusreqinfo, string lpJjdm, int nJylb, long lWtsl, StringMap mpJysGdh, ETFBasketVector pSuccRecords, ETFBasketVector pFailRecords, long nLSH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFBasketEntrustEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJjdm, nJylb, lWtsl, StringMap.getCPtr(mpJysGdh), ETFBasketVector.getCPtr(pSuccRecords), ETFBasketVector.getCPtr(pFailRecords), nLSH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// Quantity is an int in the ZQHG entrust and ZQHGCrk calls.
      /// </summary>
      public static long SECITPDK_ZQHGEntrust(string lpKhh, string lpJys, string lpZqdm, int nJylb, int lWtsl, double lfWtjg, long lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGEntrust(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_ZQHGEntrustEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, int lWtsl, double lfWtjg, long lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGEntrustEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ZQHGEntrust_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, int lWtsl, double lfWtjg, long lDdlx, string lpGdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGEntrust_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_ZQHGEntrustEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, int lWtsl, double lfWtjg, long lDdlx, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGEntrustEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ZQHGCrk(string lpKhh, string lpJys, string lpZqdm, int nJylb, int lWtsl, string lpGdh) {
        // Takes no price or order type, only the int quantity after nJylb, so the ZQHGEntrust
        // argument list cannot simply be reused.
        long ret = itpdkPINVOKE.SECITPDK_ZQHGCrk(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lpGdh);
        return ret;
      }


      public static long SECITPDK_ZQHGCrkEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, int lWtsl) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGCrkEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ZQHGCrk_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, int lWtsl, string lpGdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGCrk_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lpGdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_ZQHGCrkEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, int lWtsl, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGCrkEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FXYW(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh) {
        // Same argument list and types as SECITPDK_OrderEntrust, forwarded to its own native entry
        // point.
        long ret = itpdkPINVOKE.SECITPDK_FXYW(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_FXYWEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_FXYWEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FXYW_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_FXYW_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_FXYWEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_FXYWEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// lDdlx is an sbyte in the Lof calls and fits -128..127, unlike the long order type used by
      /// SECITPDK_OrderEntrust.
      /// </summary>
      public static long SECITPDK_Lof(string lpKhh, string lpJys, string lpZqdm, int nJylb, int lWtsl, double lfWtjg, sbyte lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_Lof(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_LofEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, int lWtsl, double lfWtjg, sbyte lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_LofEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_Lof_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, int lWtsl, double lfWtjg, sbyte lDdlx, string lpGdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_Lof_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_LofEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, int lWtsl, double lfWtjg, sbyte lDdlx, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_LofEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// This call carries extra fields: counterparty seat and account, contact name and phone, an
      /// agreement number, plus the nPddm and nTdbz flags. All are passed to native code unchanged.
      /// </summary>
      public static long SECITPDK_DZJY(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh, string lpDfxw, string lpDfgdh, string lpLxr, string lpLxdh, string lpHyh, int nPddm, int nTdbz) {
        long ret = itpdkPINVOKE.SECITPDK_DZJY(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, lpDfxw, lpDfgdh, lpLxr, lpLxdh, lpHyh, nPddm, nTdbz);
        return ret;
      }


      public static long SECITPDK_DZJYEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpDfxw, string lpDfgdh, string lpLxr, string lpLxdh, string lpHyh, int nPddm, int nTdbz) {
        long ret = itpdkPINVOKE.SECITPDK_DZJYEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpDfxw, lpDfgdh, lpLxr, lpLxdh, lpHyh, nPddm, nTdbz);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_PHDJEntrust(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh) {
        // Argument order and types match SECITPDK_OrderEntrust, so the same call-site values can
        // be reused with this entry point.
        long ret = itpdkPINVOKE.SECITPDK_PHDJEntrust(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_PHDJEntrustEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_PHDJEntrustEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_PHDJEntrust_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_PHDJEntrust_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_PHDJEntrustEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_PHDJEntrustEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FJY(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh, string lpYSYYSGR) {
        // Adds one trailing string, lpYSYYSGR, after lpGdh; the Ex form keeps it but drops lpGdh.
        long ret = itpdkPINVOKE.SECITPDK_FJY(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, lpYSYYSGR);
        return ret;
      }


      public static long SECITPDK_FJYEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpYSYYSGR) {
        long ret = itpdkPINVOKE.SECITPDK_FJYEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpYSYYSGR);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FJY_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh, string lpYSYYSGR, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_FJY_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, lpYSYYSGR, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_FJYEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpYSYYSGR, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_FJYEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpYSYYSGR, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_SHJJT(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, int nFhfs, string lpDfjjdm, string lpGdh) {
        // nFhfs and lpDfjjdm sit between lDdlx and lpGdh; keep that order when editing call sites,
        // since an int fits the long lDdlx slot and any string fits lpGdh without a compile error.
        long ret = itpdkPINVOKE.SECITPDK_SHJJT(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nFhfs, lpDfjjdm, lpGdh);
        return ret;
      }


      public static long SECITPDK_SHJJTEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, int nFhfs, string lpDfjjdm) {
        long ret = itpdkPINVOKE.SECITPDK_SHJJTEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nFhfs, lpDfjjdm);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_SHJJT_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, int nFhfs, string lpDfjjdm, string lpGdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_SHJJT_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nFhfs, lpDfjjdm, lpGdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_SHJJTEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, int nFhfs, string lpDfjjdm, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_SHJJTEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nFhfs, lpDfjjdm, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// GGTEntrust places lpGdh before lpZqdm, the reverse of the other entrust calls. Keep the
      /// argument order when editing call sites.
      /// </summary>
      public static long SECITPDK_GGTEntrust(string lpKhh, string lpJys, string lpGdh, string lpZqdm, int nJylb, long nWtsl, double dWtjg, int nDdlx, int nDdjyxz, int nDdsxxz, int nDdyxrq, double dZsxj, int nDdlb, string sKZLSH, string sKFSDM, string sStep, long nWTPCH) {
        long ret = itpdkPINVOKE.SECITPDK_GGTEntrust(lpKhh, lpJys, lpGdh, lpZqdm, nJylb, nWtsl, dWtjg, nDdlx, nDdjyxz, nDdsxxz, nDdyxrq, dZsxj, nDdlb, sKZLSH, sKFSDM, sStep, nWTPCH);
        return ret;
      }


      public static long SECITPDK_GGTEntrustEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long nWtsl, double dWtjg, int nDdlx, int nDdjyxz, int nDdsxxz, int nDdyxrq, double dZsxj, int nDdlb, string sKZLSH, string sStep, long nWTPCH) {
        // Besides lpGdh, the Ex form also drops sKFSDM, so sKZLSH is followed directly by sStep;
        // two strings shifted by one position would still compile.
        long ret = itpdkPINVOKE.SECITPDK_GGTEntrustEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, nWtsl, dWtjg, nDdlx, nDdjyxz, nDdsxxz, nDdyxrq, dZsxj, nDdlb, sKZLSH, sStep, nWTPCH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_GGTEntrust_ASync(string lpKhh, string lpJys, string lpGdh, string lpZqdm, int nJylb, long nWtsl, double dWtjg, int nDdlx, int nDdjyxz, int nDdsxxz, int nDdyxrq, double dZsxj, int nDdlb, string sKZLSH, string sKFSDM, string sStep, long nWTPCH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_GGTEntrust_ASync(lpKhh, lpJys, lpGdh, lpZqdm, nJylb, nWtsl, dWtjg, nDdlx, nDdjyxz, nDdsxxz, nDdyxrq, dZsxj, nDdlb, sKZLSH, sKFSDM, sStep, nWTPCH, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_GGTEntrustEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long nWtsl, double dWtjg, int nDdlx, int nDdjyxz, int nDdsxxz, int nDdyxrq, double dZsxj, int nDdlb, string sKZLSH, string sStep, long nWTPCH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_GGTEntrustEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, nWtsl, dWtjg, nDdlx, nDdjyxz, nDdsxxz, nDdyxrq, dZsxj, nDdlb, sKZLSH, sStep, nWTPCH, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BJSEntrust(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh) {
        // Argument order and types match SECITPDK_OrderEntrust, forwarded to its own native entry
        // point.
        long ret = itpdkPINVOKE.SECITPDK_BJSEntrust(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_BJSEntrustEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_BJSEntrustEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BJSEntrust_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_BJSEntrust_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_BJSEntrustEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_BJSEntrustEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// This is one entry point that takes the union of the ETF step, fund-dividend and bidder
      /// parameters. Arguments unused by a given nJylb are still marshalled.
      /// </summary>
      public static long SECITPDK_InterfaceOrder(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh, string lpStep, int nFhfs, string lpDfjjdm, string lpYSYYSGR) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrder(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, lpStep, nFhfs, lpDfjjdm, lpYSYYSGR);
        return ret;
      }


      public static long SECITPDK_InterfaceOrderEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpStep, int nFhfs, string lpDfjjdm, string lpYSYYSGR) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpStep, nFhfs, lpDfjjdm, lpYSYYSGR);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_InterfaceOrder_ASync(string lpKhh, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpGdh, string lpStep, int nFhfs, string lpDfjjdm, string lpYSYYSGR, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrder_ASync(lpKhh, lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpGdh, lpStep, nFhfs, lpDfjjdm, lpYSYYSGR, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_InterfaceOrderEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, long lWtsl, double lfWtjg, long lDdlx, string lpStep, int nFhfs, string lpDfjjdm, string lpYSYYSGR, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lWtsl, lfWtjg, lDdlx, lpStep, nFhfs, lpDfjjdm, lpYSYYSGR, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// nCxwth is the order number to cancel. The ByKFSBDBH forms cancel by the caller-chosen
      /// number instead.
      /// </summary>
      public static long SECITPDK_OrderWithdraw(string lpKhh, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_OrderWithdraw(lpKhh, lpJys, nCxwth);
        return ret;
      }


      public static long SECITPDK_OrderWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_OrderWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_OrderWithdraw_ASync(string lpKhh, string lpJys, long lCXWth, long nKFSBDBH) {
        // The order number is named lCXWth here but is the same long as nCxwth in the synchronous
        // form; nKFSBDBH is appended last.
        long ret = itpdkPINVOKE.SECITPDK_OrderWithdraw_ASync(lpKhh, lpJys, lCXWth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_OrderWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long lCXWth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_OrderWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lCXWth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_OrderWithdrawByKFSBDBH(string lpKhh, string lpJys, long nCXKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_OrderWithdrawByKFSBDBH(lpKhh, lpJys, nCXKFSBDBH);
        return ret;
      }


      public static long SECITPDK_OrderWithdrawByKFSBDBHEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCXKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_OrderWithdrawByKFSBDBHEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCXKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_OrderWithdrawByKFSBDBH_ASync(string lpKhh, string lpJys, long nCXKFSBDBH, long nKFSBDBH) {
        // Here both nCXKFSBDBH and nKFSBDBH are longs, the first naming the order to cancel;
        // swapping them compiles without any warning.
        long ret = itpdkPINVOKE.SECITPDK_OrderWithdrawByKFSBDBH_ASync(lpKhh, lpJys, nCXKFSBDBH, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_OrderWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCXKFSBDBH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_OrderWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCXKFSBDBH, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BatchOrderWithdraw(string lpKhh, long nLSH) {
        // Cancels by nLSH alone, with no exchange argument, unlike the single-order withdraw
        // calls.
        long ret = itpdkPINVOKE.SECITPDK_BatchOrderWithdraw(lpKhh, nLSH);
        return ret;
      }


      public static long SECITPDK_BatchOrderWithdrawEx(ITPDK_CusReqInfo cusreqinfo, long nLSH) {
        long ret = itpdkPINVOKE.SECITPDK_BatchOrderWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nLSH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BatchOrderWithdraw_ASync(string lpKhh, long nLSH) {
        long ret = itpdkPINVOKE.SECITPDK_BatchOrderWithdraw_ASync(lpKhh, nLSH);
        return ret;
      }


      public static long SECITPDK_BatchOrderWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, long nLSH) {
        long ret = itpdkPINVOKE.SECITPDK_BatchOrderWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nLSH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ETFWithdraw(string lpKhh, string lpJys, long lCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWithdraw(lpKhh, lpJys, lCxwth);
        return ret;
      }


      public static long SECITPDK_ETFWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long lCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ETFWithdraw_ASync(string lpKhh, string lpJys, long lCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWithdraw_ASync(lpKhh, lpJys, lCxwth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_ETFWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long lCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lCxwth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ETFWithdrawByKFSBDBH(string lpKhh, string lpJys, long nCXKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWithdrawByKFSBDBH(lpKhh, lpJys, nCXKFSBDBH);
        return ret;
      }


      public static long SECITPDK_ETFWithdrawByKFSBDBHEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCXKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWithdrawByKFSBDBHEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCXKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ETFWithdrawByKFSBDBH_ASync(string lpKhh, string lpJys, long nCXKFSBDBH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWithdrawByKFSBDBH_ASync(lpKhh, lpJys, nCXKFSBDBH, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_ETFWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCXKFSBDBH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ETFWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCXKFSBDBH, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ZQHGWithdraw(string lpKhh, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGWithdraw(lpKhh, lpJys, nCxwth);
        return ret;
      }


      public static long SECITPDK_ZQHGWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ZQHGWithdraw_ASync(string lpKhh, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGWithdraw_ASync(lpKhh, lpJys, nCxwth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_ZQHGWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ZQHGWithdrawByKFSBDBH(string lpKhh, string lpJys, long nCxkfsbdh) {
        // The number to cancel is spelled nCxkfsbdh here; it sits in the slot nCXKFSBDBH takes in
        // the other ByKFSBDBH calls.
        long ret = itpdkPINVOKE.SECITPDK_ZQHGWithdrawByKFSBDBH(lpKhh, lpJys, nCxkfsbdh);
        return ret;
      }


      public static long SECITPDK_ZQHGWithdrawByKFSBDBHEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxkfsbdh) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGWithdrawByKFSBDBHEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxkfsbdh);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ZQHGWithdrawByKFSBDBH_ASync(string lpKhh, string lpJys, long nCxkfsbdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGWithdrawByKFSBDBH_ASync(lpKhh, lpJys, nCxkfsbdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_ZQHGWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxkfsbdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxkfsbdh, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FXYWWithdraw(string lpKhh, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_FXYWWithdraw(lpKhh, lpJys, nCxwth);
        return ret;
      }


      public static long SECITPDK_FXYWWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_FXYWWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FXYWWithdraw_ASync(string lpKhh, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_FXYWWithdraw_ASync(lpKhh, lpJys, nCxwth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_FXYWWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_FXYWWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_LOFWithdraw(string lpKhh, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_LOFWithdraw(lpKhh, lpJys, nCxwth);
        return ret;
      }


      public static long SECITPDK_LOFWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_LOFWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_LOFWithdraw_ASync(string lpKhh, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_LOFWithdraw_ASync(lpKhh, lpJys, nCxwth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_LOFWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_LOFWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_LOFWithdrawByKFSBDBH(string lpKhh, string lpJys, long nCxkfsbdh) {
        long ret = itpdkPINVOKE.SECITPDK_LOFWithdrawByKFSBDBH(lpKhh, lpJys, nCxkfsbdh);
        return ret;
      }


      public static long SECITPDK_LOFWithdrawByKFSBDBHEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxkfsbdh) {
        long ret = itpdkPINVOKE.SECITPDK_LOFWithdrawByKFSBDBHEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxkfsbdh);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_LOFWithdrawByKFSBDBH_ASync(string lpKhh, string lpJys, long nCxkfsbdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_LOFWithdrawByKFSBDBH_ASync(lpKhh, lpJys, nCxkfsbdh, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_LOFWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxkfsbdh, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_LOFWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxkfsbdh, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_PHDJWithdraw(string lpKhh, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_PHDJWithdraw(lpKhh, lpJys, nCxwth);
        return ret;
      }


      public static long SECITPDK_PHDJWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_PHDJWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_PHDJWithdraw_ASync(string lpKhh, string lpJys, long lCXWth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_PHDJWithdraw_ASync(lpKhh, lpJys, lCXWth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_PHDJWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long lCXWth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_PHDJWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lCXWth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FJYWithdraw(string lpKhh, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_FJYWithdraw(lpKhh, lpJys, nCxwth);
        return ret;
      }


      public static long SECITPDK_FJYWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_FJYWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FJYWithdraw_ASync(string lpKhh, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_FJYWithdraw_ASync(lpKhh, lpJys, nCxwth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_FJYWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_FJYWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_SHJJTWithdraw(string lpKhh, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_SHJJTWithdraw(lpKhh, lpJys, nCxwth);
        return ret;
      }


      public static long SECITPDK_SHJJTWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_SHJJTWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_SHJJTWithdraw_ASync(string lpKhh, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_SHJJTWithdraw_ASync(lpKhh, lpJys, nCxwth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_SHJJTWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_SHJJTWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// GGTWithdraw takes lpGdh and nWTPCH rather than an exchange, unlike the other withdraw
      /// calls.
      /// </summary>
      public static long SECITPDK_GGTWithdraw(string lpKhh, string lpGdh, long nCxwth, long nWTPCH) {
        long ret = itpdkPINVOKE.SECITPDK_GGTWithdraw(lpKhh, lpGdh, nCxwth, nWTPCH);
        return ret;
      }


      public static long SECITPDK_GGTWithdrawEx(ITPDK_CusReqInfo cusreqinfo, long nCxwth, long nWTPCH) {
        // The Ex form drops lpGdh as well, leaving only the two longs nCxwth and nWTPCH, which are
        // easy to swap without a compile error.
        long ret = itpdkPINVOKE.SECITPDK_GGTWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nCxwth, nWTPCH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_GGTWithdraw_ASync(string lpKhh, string lpGdh, long nCxwth, long nWTPCH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_GGTWithdraw_ASync(lpKhh, lpGdh, nCxwth, nWTPCH, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_GGTWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, long nCxwth, long nWTPCH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_GGTWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), nCxwth, nWTPCH, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BJSWithdraw(string lpKhh, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_BJSWithdraw(lpKhh, lpJys, nCxwth);
        return ret;
      }


      public static long SECITPDK_BJSWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_BJSWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BJSWithdraw_ASync(string lpKhh, string lpJys, long lCXWth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_BJSWithdraw_ASync(lpKhh, lpJys, lCXWth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_BJSWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long lCXWth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_BJSWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lCXWth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BJSWithdrawByKFSBDBH(string lpKhh, string lpJys, long nCXKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_BJSWithdrawByKFSBDBH(lpKhh, lpJys, nCXKFSBDBH);
        return ret;
      }


      public static long SECITPDK_BJSWithdrawByKFSBDBHEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCXKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_BJSWithdrawByKFSBDBHEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCXKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BJSWithdrawByKFSBDBH_ASync(string lpKhh, string lpJys, long nCXKFSBDBH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_BJSWithdrawByKFSBDBH_ASync(lpKhh, lpJys, nCXKFSBDBH, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_BJSWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, long nCXKFSBDBH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_BJSWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nCXKFSBDBH, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_InterfaceOrderWithdraw(string lpKhh, string lpJys, int nJylb, long nCxwth) {
        // nJylb is required here even for a cancel, placed between lpJys and the order number.
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderWithdraw(lpKhh, lpJys, nJylb, nCxwth);
        return ret;
      }


      public static long SECITPDK_InterfaceOrderWithdrawEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, int nJylb, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderWithdrawEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nJylb, nCxwth);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_InterfaceOrderWithdraw_ASync(string lpKhh, string lpJys, int nJylb, long lCXWth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderWithdraw_ASync(lpKhh, lpJys, nJylb, lCXWth, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_InterfaceOrderWithdrawEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, int nJylb, long lCXWth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderWithdrawEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nJylb, lCXWth, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_InterfaceOrderWithdrawByKFSBDBH(string lpKhh, string lpJys, int nJylb, long nCXKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderWithdrawByKFSBDBH(lpKhh, lpJys, nJylb, nCXKFSBDBH);
        return ret;
      }


      public static long SECITPDK_InterfaceOrderWithdrawByKFSBDBHEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, int nJylb, long nCXKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderWithdrawByKFSBDBHEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nJylb, nCXKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_InterfaceOrderWithdrawByKFSBDBH_ASync(string lpKhh, string lpJys, int nJylb, long nCXKFSBDBH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderWithdrawByKFSBDBH_ASync(lpKhh, lpJys, nJylb, nCXKFSBDBH, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_InterfaceOrderWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo cusreqinfo, string lpJys, int nJylb, long nCXKFSBDBH, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_InterfaceOrderWithdrawByKFSBDBHEx_ASync(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nJylb, nCXKFSBDBH, nKFSBDBH);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// lDdlx is an int here but a long in the entrust calls. Values outside the int range cannot
      /// be passed.
      /// </summary>
      public static long SECITPDK_TradableQty(string lpKhh, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_TradableQty(lpKhh, lpJys, lpZqdm, nJylb, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_TradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_TradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ETFTradableQty(string lpKhh, string lpJys, string lpZqdm, int nJylb, string lpGdh) {
        // Takes no price or order type, unlike SECITPDK_TradableQty, so only the exchange, code,
        // nJylb and lpGdh shape the result.
        long ret = itpdkPINVOKE.SECITPDK_ETFTradableQty(lpKhh, lpJys, lpZqdm, nJylb, lpGdh);
        return ret;
      }


      public static long SECITPDK_ETFTradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb) {
        long ret = itpdkPINVOKE.SECITPDK_ETFTradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ZQHGTradableQty(string lpKhh, string lpJys, string lpZqdm, int nJylb, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGTradableQty(lpKhh, lpJys, lpZqdm, nJylb, lpGdh);
        return ret;
      }


      public static long SECITPDK_ZQHGTradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb) {
        long ret = itpdkPINVOKE.SECITPDK_ZQHGTradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FXYWTradableQty(string lpKhh, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_FXYWTradableQty(lpKhh, lpJys, lpZqdm, nJylb, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_FXYWTradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_FXYWTradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_LOFTradableQty(string lpKhh, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_LOFTradableQty(lpKhh, lpJys, lpZqdm, nJylb, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_LOFTradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_LOFTradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_PHDJTradableQty(string lpKhh, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_PHDJTradableQty(lpKhh, lpJys, lpZqdm, nJylb, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_PHDJTradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_PHDJTradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FJYTradableQty(string lpKhh, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_FJYTradableQty(lpKhh, lpJys, lpZqdm, nJylb, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_FJYTradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_FJYTradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_SHJJTTradableQty(string lpKhh, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_SHJJTTradableQty(lpKhh, lpJys, lpZqdm, nJylb, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_SHJJTTradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_SHJJTTradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_GGTTradableQty(string lpKhh, string lpJys, string lpGdh, string lpZqdm, int nJylb, double dWtjg, int nDdlx) {
        // As in SECITPDK_GGTEntrust, lpGdh comes before lpZqdm here, and the order type is the int
        // nDdlx.
        long ret = itpdkPINVOKE.SECITPDK_GGTTradableQty(lpKhh, lpJys, lpGdh, lpZqdm, nJylb, dWtjg, nDdlx);
        return ret;
      }


      public static long SECITPDK_GGTTradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, double dWtjg, int nDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_GGTTradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, dWtjg, nDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_BJSTradableQty(string lpKhh, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx, string lpGdh) {
        long ret = itpdkPINVOKE.SECITPDK_BJSTradableQty(lpKhh, lpJys, lpZqdm, nJylb, lfWtjg, lDdlx, lpGdh);
        return ret;
      }


      public static long SECITPDK_BJSTradableQtyEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, int nJylb, double lfWtjg, int lDdlx) {
        long ret = itpdkPINVOKE.SECITPDK_BJSTradableQtyEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, nJylb, lfWtjg, lDdlx);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_PasswordService(string lpKhh, string lpGdh, string lpJys, int nJylb, long nJhm) {
        // lpGdh comes before lpJys here, the reverse of the entrust calls; nJhm is a long
        // forwarded unchanged.
        long ret = itpdkPINVOKE.SECITPDK_PasswordService(lpKhh, lpGdh, lpJys, nJylb, nJhm);
        return ret;
      }


      public static long SECITPDK_PasswordServiceEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, int nJylb, long nJhm) {
        long ret = itpdkPINVOKE.SECITPDK_PasswordServiceEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, nJylb, nJhm);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_Vote(string lpKhh, string lpGdh, string lpJys, string lpZqdm, string lpGgbh, string lpTpya, long nTpsl) {
        // nTpsl is a long; the strings lpZqdm, lpGgbh and lpTpya are easy to misorder, since any
        // string fits each slot.
        long ret = itpdkPINVOKE.SECITPDK_Vote(lpKhh, lpGdh, lpJys, lpZqdm, lpGgbh, lpTpya, nTpsl);
        return ret;
      }


      public static long SECITPDK_VoteEx(ITPDK_CusReqInfo cusreqinfo, string lpJys, string lpZqdm, string lpGgbh, string lpTpya, long nTpsl) {
        long ret = itpdkPINVOKE.SECITPDK_VoteEx(ITPDK_CusReqInfo.getCPtr(cusreqinfo), lpJys, lpZqdm, lpGgbh, lpTpya, nTpsl);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      /// <summary>
      /// The result is a bool, with no code. On failure, call SECITPDK_GetLastError for the detail.
      /// </summary>
      public static bool SECITPDK_ModifyPwd(string lpKhh, string oldpwd, string newpwd, int nType) {
        bool ret = itpdkPINVOKE.SECITPDK_ModifyPwd(lpKhh, oldpwd, newpwd, nType);
        return ret;
      }


      /// <summary>
      /// This returns the amount as a double, so no separate result code is available from this
      /// call.
      /// </summary>
      public static double SECITPDK_QueryGTFund(string sKhh, string sJymm, string sZjzh) {
        double ret = itpdkPINVOKE.SECITPDK_QueryGTFund(sKhh, sJymm, sZjzh);
        return ret;
      }


      public static long SECITPDK_FundTransIn(string sKhh, string sJymm, double dFsje, string sZjzh, string sGyh, string sGymm, string sZy) {
        // dFsje is a double, so amounts carry binary floating-point rounding, for example 0.1 +
        // 0.2 gives 0.30000000000000004; the wrapper sends it without any rounding.
        long ret = itpdkPINVOKE.SECITPDK_FundTransIn(sKhh, sJymm, dFsje, sZjzh, sGyh, sGymm, sZy);
        return ret;
      }


      public static long SECITPDK_FundTransOut(string sKhh, string sJymm, double dFsje, string sZjzh, string sGyh, string sGymm, string sZy) {
        // Same parameters and order as SECITPDK_FundTransIn; sGyh and sGymm follow sZjzh in both.
        long ret = itpdkPINVOKE.SECITPDK_FundTransOut(sKhh, sJymm, dFsje, sZjzh, sGyh, sGymm, sZy);
        return ret;
      }


      /// <summary>
      /// nFssl is a double here but an int in SECITPDK_StockTransOut.
      /// </summary>
      public static long SECITPDK_StockTransIn(string sKhh, string sJymm, string sJys, double nFssl, string sZqdm, string sGdh, string sZy) {
        // A fractional nFssl such as 100.5 is forwarded as is; the wrapper does not round it.
        long ret = itpdkPINVOKE.SECITPDK_StockTransIn(sKhh, sJymm, sJys, nFssl, sZqdm, sGdh, sZy);
        return ret;
      }


      public static long SECITPDK_StockTransOut(string sKhh, string sJymm, string sJys, int nFssl, string sZqdm, string sGdh, string sZy) {
        // nFssl is an int here, so a long quantity above int.MaxValue, 2147483647, needs a cast
        // that wraps in unchecked context.
        long ret = itpdkPINVOKE.SECITPDK_StockTransOut(sKhh, sJymm, sJys, nFssl, sZqdm, sGdh, sZy);
        return ret;
      }


      public static long SECITPDK_FundTransDetail(string sKhh, string sJymm, string sZjzh, int nRowcount, string lpBrowindex, GTZJLSVector arGTZJLS) {
        // Pages with an int nRowcount and a string lpBrowindex, as in SECITPDK_QueryZQDMInfo, and
        // writes the records into arGTZJLS.
        long ret = itpdkPINVOKE.SECITPDK_FundTransDetail(sKhh, sJymm, sZjzh, nRowcount, lpBrowindex, GTZJLSVector.getCPtr(arGTZJLS));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FundTransBetweenNodes(string lpKhh, string sJymm, string sZjzh, double dFsje, long nNode1, long nNode2, string sZy) {
        // nNode1 and nNode2 are both longs, so swapping them compiles; the wrapper does not check
        // that they differ.
        long ret = itpdkPINVOKE.SECITPDK_FundTransBetweenNodes(lpKhh, sJymm, sZjzh, dFsje, nNode1, nNode2, sZy);
        return ret;
      }


      public static long SECITPDK_QueryZJHBCL(string lpKhh, string sJymm, string sZjzh, ZJHBCLVector arZJHBCL) {
        long ret = itpdkPINVOKE.SECITPDK_QueryZJHBCL(lpKhh, sJymm, sZjzh, ZJHBCLVector.getCPtr(arZJHBCL));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_ModifyZJHBCL(string lpKhh, string sJymm, string lpZjzh, long nNode1, long nNode2, double dBL1, double dBL2, string sZy) {
        // dBL1 and dBL2 are doubles forwarded unchanged; the wrapper checks neither their range
        // nor that they pair with nNode1 and nNode2 in that order.
        long ret = itpdkPINVOKE.SECITPDK_ModifyZJHBCL(lpKhh, sJymm, lpZjzh, nNode1, nNode2, dBL1, dBL2, sZy);
        return ret;
      }


      /// <summary>
      /// The available amount comes back as the return value. The dKYZJ argument is passed by
      /// value, so native code cannot update it.
      /// </summary>
      public static double SECITPDK_QueryJDKYZJ(string lpKhh, string sJymm, string lpZjzh, long nNode, double dKYZJ) {
        double ret = itpdkPINVOKE.SECITPDK_QueryJDKYZJ(lpKhh, sJymm, lpZjzh, nNode, dKYZJ);
        return ret;
      }


      public static long SECITPDK_AddZJHBCL(string lpKhh, string lpJymm, string lpZjzh, long nNode, double dBL, string sZy) {
        // Sets one node and ratio per call, nNode and dBL, where SECITPDK_ModifyZJHBCL takes two
        // of each.
        long ret = itpdkPINVOKE.SECITPDK_AddZJHBCL(lpKhh, lpJymm, lpZjzh, nNode, dBL, sZy);
        return ret;
      }


      public static long SECITPDK_QueryJDJZJHBMX(string lpKhh, string lpJymm, string lpZjzh, int nRowcount, string lpBrowindex, JDJZJHBMXVector arZJHBMX) {
        long ret = itpdkPINVOKE.SECITPDK_QueryJDJZJHBMX(lpKhh, lpJymm, lpZjzh, nRowcount, lpBrowindex, JDJZJHBMXVector.getCPtr(arZJHBMX));
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_QueryZQGL_MM(string lpKeyName, string khh, int jdbh, int nSortType, int nRowcount, long nBrowindex, string gdh, string jys, string zqdm, int exeflag, ZQGLVector arZqgl, string sGyh, string sGymm) {
        // Fills the same ZQGLVector type as SECITPDK_QueryPositions, so Count and the indexer read
        // its records the same way; jdbh is an int placed right after khh.
        long ret = itpdkPINVOKE.SECITPDK_QueryZQGL_MM(lpKeyName, khh, jdbh, nSortType, nRowcount, nBrowindex, gdh, jys, zqdm, exeflag, ZQGLVector.getCPtr(arZqgl), sGyh, sGymm);
        if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public static long SECITPDK_FreezeStock_MM(string lpKeyName, string khh, int jdbh, string gdh, string jys, string zqdm, string ltlx, string tgdy, string gfxz, long ldjsl, string sGyh, string sGymm, long llsclms, int nCzbz, string sYlbzw) {
        // Fifteen arguments, mostly strings, are forwarded by position; ldjsl and llsclms are the
        // two longs and nCzbz the one int, so a misplaced string is not caught by the compiler.
        long ret = itpdkPINVOKE.SECITPDK_FreezeStock_MM(lpKeyName, khh, jdbh, gdh, jys, zqdm, ltlx, tgdy, gfxz, ldjsl, sGyh, sGymm, llsclms, nCzbz, sYlbzw);
        return ret;
      }


      public static long SECITPDK_Yzyzgb_FreezeUnfreeze(string lpKeyName, string khh, string gdh, int jdbh, string zqdm, string jys, long lLsh, int nCzbz, long lFssl, string sGyh, string sGymm, string sZY, string sYlbzw) {
        // The order is khh, gdh, jdbh, zqdm, jys: zqdm comes before jys here, unlike
        // SECITPDK_FreezeStock_MM, which has jys before zqdm.
        long ret = itpdkPINVOKE.SECITPDK_Yzyzgb_FreezeUnfreeze(lpKeyName, khh, gdh, jdbh, zqdm, jys, lLsh, nCzbz, lFssl, sGyh, sGymm, sZY, sYlbzw);
        return ret;
      }


      public static long SECITPDK_DZOrderEntrust(string sKHH, long lJYLB, string sJYS, string sZQDM, string sGDH, long lWTSL, double lfWTJG, long lDDLX, string sDFGDH, string sDFXW, string sYDH, string sKZLSH, string sKFSDM, long nWTPCH, int nPDDM, int nTDBZ, string sLXDH, string sLXR) {
        // lJYLB and lDDLX are longs and nPDDM and nTDBZ ints; the customer is a plain sKHH string,
        // and no proxy is passed, so no pending-exception check follows.
        long ret = itpdkPINVOKE.SECITPDK_DZOrderEntrust(sKHH, lJYLB, sJYS, sZQDM, sGDH, lWTSL, lfWTJG, lDDLX, sDFGDH, sDFXW, sYDH, sKZLSH, sKFSDM, nWTPCH, nPDDM, nTDBZ, sLXDH, sLXR);
        return ret;
      }


      public static long SECITPDK_DZOrderEntrust_ASync(string sKHH, long lJYLB, string sJYS, string sZQDM, string sGDH, long lWTSL, double lfWTJG, long lDDLX, string sDFGDH, string sDFXW, string sYDH, string sKZLSH, string sKFSDM, long nWTPCH, int nPDDM, int nTDBZ, string sLXDH, string sLXR, long nKFSBDBH) {
        // Same arguments as SECITPDK_DZOrderEntrust, with nKFSBDBH appended last.
        long ret = itpdkPINVOKE.SECITPDK_DZOrderEntrust_ASync(sKHH, lJYLB, sJYS, sZQDM, sGDH, lWTSL, lfWTJG, lDDLX, sDFGDH, sDFXW, sYDH, sKZLSH, sKFSDM, nWTPCH, nPDDM, nTDBZ, sLXDH, sLXR, nKFSBDBH);
        return ret;
      }


      public static long SECITPDK_DZOrderWithdraw(string sKHH, string sJYS, long nCxwth) {
        long ret = itpdkPINVOKE.SECITPDK_DZOrderWithdraw(sKHH, sJYS, nCxwth);
        return ret;
      }


      public static long SECITPDK_DZOrderWithdraw_ASync(string sKHH, string sJYS, long nCxwth, long nKFSBDBH) {
        long ret = itpdkPINVOKE.SECITPDK_DZOrderWithdraw_ASync(sKHH, sJYS, nCxwth, nKFSBDBH);
        return ret;
      }


      /// <summary>
      /// The delegates below must match the native callback signatures exactly. Changing a
      /// parameter type or order breaks marshalling of calls coming from native code.
      /// </summary>
      public delegate void AsyncCallback(string pTime, string pMsg, int nType);


      /// <summary>
      /// Two strings come first, then nEvent and nType; a handler with the two int parameters
      /// swapped still compiles, so keep them in this order.
      /// </summary>
      public delegate void ConnEventCallback(string pKhh, string pConnKey, int nEvent, int nType);


      /// <summary>
      /// Same signature as AsyncCallback, yet the two delegate types are distinct: an instance of
      /// one cannot be passed where the other is expected, though the same method can be wrapped in
      /// either.
      /// </summary>
      public delegate void MessageCallback(string pTime, string pMsg, int nType);


      public delegate void StructMessageCallback(string pTime, stStructMsg stMsg, int nType);

      // 回调消息类型（nType）：委托确认、委托回报
      public enum ResponeType {
        /// <summary>
        /// nType arrives as a plain int, so compare it with
        /// (int)ResponeType.RESPONE_TYPE_ORDER_ENTRUST, which is 8.
        /// </summary>
        RESPONE_TYPE_ORDER_ENTRUST = 8,
        /// <summary>
        /// No members exist for 9 or 10; casting any other int to ResponeType still succeeds and
        /// gives an unnamed value, so a switch on it needs a default branch.
        /// </summary>
        RESPONE_TYPE_ORDER_REPORT = 11
      }

    }

}
