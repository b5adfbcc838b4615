/*
 * Byte-backed enums whose members are single ASCII character codes, so a one-byte field from a
 * native record casts straight to the enum and back. TThostFtdcBoolType is the only int-backed
 * enum, using 0 and 1. In every byte-backed enum here the lowest code is '0' (48) or higher, so
 * the value 0 of a fresh field is not a named member.
 */
namespace Jallazo.Common.structs
{
    public enum TFtdcBizTypeType : byte
    {
        /// <summary>
        /// The (byte) cast of a char literal is a constant conversion checked by the compiler, so a
        /// character above 255 here would not compile.
        /// </summary>
        THOST_FTDC_BZTP_Future = (byte)'1',
        THOST_FTDC_BZTP_Stock = (byte)'2',
    }

    public enum TThostFtdcAMLCheckStatusType : byte
    {
        Init = (byte)'0',
        Checking = (byte)'1',
        Checked = (byte)'2',
        RefuseReport = (byte)'3',
    }

    public enum TThostFtdcAMLGenStatusType : byte
    {
        Program = (byte)'0',
        HandWork = (byte)'1',
    }

    public enum TThostFtdcAccountSourceTypeType : byte
    {
        FBTransfer = (byte)'0',
        ManualEntry = (byte)'1',
    }

    /// <summary>
    /// Delete and THOST_FTDC_AF_Delete are one value, '0' (48). Modify is '3' (51), and the codes
    /// between them are not named.
    /// </summary>
    public enum TThostFtdcActionFlagType : byte
    {
        Delete = (byte)'0',
        THOST_FTDC_AF_Delete = Delete,
        Modify = (byte)'3',
    }

    public enum TThostFtdcActiveTypeType : byte
    {
        Intraday = (byte)'1',
        Long = (byte)'2',
    }

    public enum TThostFtdcAlgoTypeType : byte
    {
        HandlePositionAlgo = (byte)'1',
        FindMarginRateAlgo = (byte)'2',
    }

    public enum TThostFtdcAlgorithmType : byte
    {
        All = (byte)'1',
        OnlyLost = (byte)'2',
        OnlyGain = (byte)'3',
        None = (byte)'4',
    }

    /// <summary>
    /// The codes go Enable '0', Disable '2', NoHoldEnable '3'; '1' is not named.
    /// </summary>
    public enum TThostFtdcAllWithoutTradeType : byte
    {
        Enable = (byte)'0',
        Disable = (byte)'2',
        NoHoldEnable = (byte)'3',
    }

    public enum TThostFtdcAmTypeType : byte
    {
        Bank = (byte)'1',
        Securities = (byte)'2',
        Fund = (byte)'3',
        Insurance = (byte)'4',
        Trust = (byte)'5',
        Other = (byte)'9',
    }

    public enum TThostFtdcAmlCheckLevelType : byte
    {
        CheckLevel0 = (byte)'0',
        CheckLevel1 = (byte)'1',
        CheckLevel2 = (byte)'2',
        CheckLevel3 = (byte)'3',
    }

    public enum TThostFtdcAmlDateTypeType : byte
    {
        DrawDay = (byte)'0',
        TouchDay = (byte)'1',
    }

    public enum TThostFtdcAppTypeType : byte
    {
        THOST_FTDC_APP_TYPE_Investor = (byte)'1',
        THOST_FTDC_APP_TYPE_InvestorRelay = (byte)'2',
        THOST_FTDC_APP_TYPE_OperatorRelay = (byte)'3',
        THOST_FTDC_APP_TYPE_UnKnown = (byte)'4',
    }

    public enum TThostFtdcApplyOperateIDType : byte
    {
        OpenInvestor = (byte)'1',
        ModifyIDCard = (byte)'2',
        ModifyNoIDCard = (byte)'3',
        ApplyTradingCode = (byte)'4',
        CancelTradingCode = (byte)'5',
        CancelInvestor = (byte)'6',
        /// <summary>
        /// '7' is not assigned in this type; FreezeAccount is '8'.
        /// </summary>
        FreezeAccount = (byte)'8',
        ActiveFreezeAccount = (byte)'9',
    }

    public enum TThostFtdcApplyStatusIDType : byte
    {
        NoComplete = (byte)'1',
        Submited = (byte)'2',
        Checked = (byte)'3',
        Refused = (byte)'4',
        Deleted = (byte)'5',
    }

    public enum TThostFtdcAssetmgrTypeType : byte
    {
        Futures = (byte)'3',
        SpecialOrgan = (byte)'4',
    }

    public enum TThostFtdcAvailabilityFlagType : byte
    {
        Invalid = (byte)'0',
        Valid = (byte)'1',
        Repeal = (byte)'2',
    }

    public enum TThostFtdcBackUpStatusType : byte
    {
        UnBak = (byte)'0',
        BakUp = (byte)'1',
        BakUped = (byte)'2',
        BakFail = (byte)'3',
    }

    public enum TThostFtdcBalanceAlgorithmType : byte
    {
        THOST_FTDC_BLAG_Default = (byte)'1',
        THOST_FTDC_BLAG_IncludeOptValLost = (byte)'2',
    }

    public enum TThostFtdcBankAccStatusType : byte
    {
        Normal = (byte)'0',
        Freeze = (byte)'1',
        ReportLoss = (byte)'2',
    }

    public enum TThostFtdcBankAccTypeType : byte
    {
        BankBook = (byte)'1',
        SavingCard = (byte)'2',
        CreditCard = (byte)'3',
    }

    public enum TThostFtdcBankAcountOriginType : byte
    {
        ByAccProperty = (byte)'0',
        ByFBTransfer = (byte)'1',
    }

    public enum TThostFtdcBankFlagType : byte
    {
        ICBC = (byte)'1',
        ABC = (byte)'2',
        BC = (byte)'3',
        CBC = (byte)'4',
        BOC = (byte)'5',
        /// <summary>
        /// The bank codes run from '1' to '5', with Other set apart at 'Z' (90).
        /// </summary>
        Other = (byte)'Z',
    }

    public enum TThostFtdcBankRepealFlagType : byte
    {
        BankNotNeedRepeal = (byte)'0',
        BankWaitingRepeal = (byte)'1',
        BankBeenRepealed = (byte)'2',
    }

    public enum TThostFtdcBanlanceTypeType : byte
    {
        CurrentMoney = (byte)'0',
        UsableMoney = (byte)'1',
        FetchableMoney = (byte)'2',
        FreezeMoney = (byte)'3',
    }

    public enum TThostFtdcBasisPriceTypeType : byte
    {
        LastSettlement = (byte)'1',
        LaseClose = (byte)'2',
    }

    public enum TThostFtdcBatchStatusType : byte
    {
        NoUpload = (byte)'1',
        Uploaded = (byte)'2',
        Failed = (byte)'3',
    }

    public enum TThostFtdcBillGenStatusType : byte
    {
        None = (byte)'0',
        NoGenerated = (byte)'1',
        Generated = (byte)'2',
    }

    public enum TThostFtdcBillHedgeFlagType : byte
    {
        Speculation = (byte)'1',
        Arbitrage = (byte)'2',
        Hedge = (byte)'3',
    }

    /// <summary>
    /// The only int-backed enum here: No is 0 and Yes is 1, so default(TThostFtdcBoolType) is No.
    /// </summary>
    public enum TThostFtdcBoolType : int
    {
        No = 0,
        Yes = 1,
    }

    public enum TThostFtdcBrokerDataSyncStatusType : byte
    {
        Synchronized = (byte)'1',
        Synchronizing = (byte)'2',
    }

    /// <summary>
    /// The function codes use '1' to '7', then every lowercase letter from 'a' to 'z', then
    /// uppercase 'A' to 'H'. Lowercase and uppercase letters are different bytes, so 'a' (log) and
    /// 'A' (RiskTargetSetup) stay distinct.
    /// </summary>
    public enum TThostFtdcBrokerFunctionCodeType : byte
    {
        ForceUserLogout = (byte)'1',
        UserPasswordUpdate = (byte)'2',
        SyncBrokerData = (byte)'3',
        BachSyncBrokerData = (byte)'4',
        OrderInsert = (byte)'5',
        OrderAction = (byte)'6',
        AllQuery = (byte)'7',
        log = (byte)'a',
        BaseQry = (byte)'b',
        TradeQry = (byte)'c',
        Trade = (byte)'d',
        Virement = (byte)'e',
        Risk = (byte)'f',
        Session = (byte)'g',
        RiskNoticeCtl = (byte)'h',
        RiskNotice = (byte)'i',
        BrokerDeposit = (byte)'j',
        QueryFund = (byte)'k',
        QueryOrder = (byte)'l',
        QueryTrade = (byte)'m',
        QueryPosition = (byte)'n',
        QueryMarketData = (byte)'o',
        QueryUserEvent = (byte)'p',
        QueryRiskNotify = (byte)'q',
        QueryFundChange = (byte)'r',
        QueryInvestor = (byte)'s',
        QueryTradingCode = (byte)'t',
        ForceClose = (byte)'u',
        PressTest = (byte)'v',
        RemainCalc = (byte)'w',
        NetPositionInd = (byte)'x',
        RiskPredict = (byte)'y',
        DataExport = (byte)'z',
        RiskTargetSetup = (byte)'A',
        MarketDataWarn = (byte)'B',
        QryBizNotice = (byte)'C',
        CfgBizNotice = (byte)'D',
        SyncOTP = (byte)'E',
        SendBizNotice = (byte)'F',
        CfgRiskLevelStd = (byte)'G',
        TbCommand = (byte)'H',
    }

    public enum TThostFtdcBrokerRepealFlagType : byte
    {
        BrokerNotNeedRepeal = (byte)'0',
        BrokerWaitingRepeal = (byte)'1',
        BrokerBeenRepealed = (byte)'2',
    }

    public enum TThostFtdcBrokerTypeType : byte
    {
        Trade = (byte)'0',
        TradeSettle = (byte)'1',
    }

    public enum TThostFtdcBrokerUserTypeType : byte
    {
        Investor = (byte)'1',
        BrokerUser = (byte)'2',
    }

    public enum TThostFtdcBusinessTypeType : byte
    {
        Request = (byte)'1',
        Response = (byte)'2',
        Notice = (byte)'3',
    }

    /// <summary>
    /// Declared out of numeric order: Investor is '2' and Group is '1'. Enum.GetValues sorts by
    /// value, so it lists Group first.
    /// </summary>
    public enum TThostFtdcByGroupType : byte
    {
        Investor = (byte)'2',
        Group = (byte)'1',
    }

    public enum TThostFtdcByInvestorRangeType : byte
    {
        Property = (byte)'1',
        All = (byte)'2',
    }

    public enum TThostFtdcTELTEVANFeeModeType : byte
    {
        ByAmount = (byte)'1',
        ByMonth = (byte)'2',
    }

    /// <summary>
    /// The letter codes 'R', 'A' and 'M' are upper case, so a lowercase byte from a native field
    /// matches none of them.
    /// </summary>
    public enum TThostFtdcCFMMCKeyKindType : byte
    {
        REQUEST = (byte)'R',
        AUTO = (byte)'A',
        MANUAL = (byte)'M',
    }

    public enum TThostFtdcCSRCDataQueyTypeType : byte
    {
        Current = (byte)'0',
        History = (byte)'1',
    }

    public enum TThostFtdcCSRCFundIOTypeType : byte
    {
        FundIO = (byte)'0',
        SwapCurrency = (byte)'1',
    }
}
