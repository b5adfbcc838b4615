/*
 * Publishes 1323 char codes on the partial class thostmdapi, each a public static readonly field.
 * Each field takes its value from a getter on thostmdapiPINVOKE whose name is the field name
 * followed by _get. No value is computed in C#: the initializers run top to bottom when the type
 * is first initialized, each makes one getter call and keeps the char it returns, so every value
 * exists only at run time. Every name is THOST_FTDC_ plus a block tag plus a suffix, and only the
 * tag groups the fields. Several tags are declared in more than one block, so neither a tag nor a
 * suffix marks a complete or unique set.
 */
namespace FTDC_MdApi {
public partial class thostmdapi {
  /// <summary>
  /// Each getter runs exactly once, during type initialization, and its char is kept for the rest
  /// of the process; nothing here refreshes it later. The fields are readonly rather than const, so
  /// none of them can be a switch case label, an attribute argument, an optional-parameter default
  /// or the initializer of a const. Code that branches on them needs == chains or guards such as
  /// case var c when c == thostmdapi.THOST_FTDC_EXP_Normal.
  /// </summary>
  public static readonly char THOST_FTDC_EXP_Normal = thostmdapiPINVOKE.THOST_FTDC_EXP_Normal_get();
  /// <summary>
  /// The initializers in this part run in declaration order, so a throw from a getter this early
  /// stops every assignment below it. The runtime wraps that exception in
  /// TypeInitializationException and throws the same exception again on every later use of
  /// thostmdapi, including members declared in other parts of the class. If other parts also
  /// declare field initializers, C# leaves the order between parts unspecified; only the order
  /// within this part is fixed.
  /// </summary>
  public static readonly char THOST_FTDC_EXP_GenOrderByTrade = thostmdapiPINVOKE.THOST_FTDC_EXP_GenOrderByTrade_get();
  /// <summary>
  /// The ICT block holds 25 fields. Eight of its suffixes (IDCard, Passport, OfficerIDCard,
  /// SoldierIDCard, HomeComingCard, HouseholdRegister, LicenseNo, OtherCard) reappear in the CFT
  /// block, but each field calls its own getter. Nothing shown makes an ICT field equal to the CFT
  /// field with the same suffix, so a value read against one block should not be tested against the
  /// other.
  /// </summary>
  public static readonly char THOST_FTDC_ICT_EID = thostmdapiPINVOKE.THOST_FTDC_ICT_EID_get();
  public static readonly char THOST_FTDC_ICT_IDCard = thostmdapiPINVOKE.THOST_FTDC_ICT_IDCard_get();
  public static readonly char THOST_FTDC_ICT_OfficerIDCard = thostmdapiPINVOKE.THOST_FTDC_ICT_OfficerIDCard_get();
  public static readonly char THOST_FTDC_ICT_PoliceIDCard = thostmdapiPINVOKE.THOST_FTDC_ICT_PoliceIDCard_get();
  public static readonly char THOST_FTDC_ICT_SoldierIDCard = thostmdapiPINVOKE.THOST_FTDC_ICT_SoldierIDCard_get();
  public static readonly char THOST_FTDC_ICT_HouseholdRegister = thostmdapiPINVOKE.THOST_FTDC_ICT_HouseholdRegister_get();
  public static readonly char THOST_FTDC_ICT_Passport = thostmdapiPINVOKE.THOST_FTDC_ICT_Passport_get();
  public static readonly char THOST_FTDC_ICT_TaiwanCompatriotIDCard = thostmdapiPINVOKE.THOST_FTDC_ICT_TaiwanCompatriotIDCard_get();
  public static readonly char THOST_FTDC_ICT_HomeComingCard = thostmdapiPINVOKE.THOST_FTDC_ICT_HomeComingCard_get();
  public static readonly char THOST_FTDC_ICT_LicenseNo = thostmdapiPINVOKE.THOST_FTDC_ICT_LicenseNo_get();
  public static readonly char THOST_FTDC_ICT_TaxNo = thostmdapiPINVOKE.THOST_FTDC_ICT_TaxNo_get();
  public static readonly char THOST_FTDC_ICT_HMMainlandTravelPermit = thostmdapiPINVOKE.THOST_FTDC_ICT_HMMainlandTravelPermit_get();
  public static readonly char THOST_FTDC_ICT_TwMainlandTravelPermit = thostmdapiPINVOKE.THOST_FTDC_ICT_TwMainlandTravelPermit_get();
  public static readonly char THOST_FTDC_ICT_DrivingLicense = thostmdapiPINVOKE.THOST_FTDC_ICT_DrivingLicense_get();
  public static readonly char THOST_FTDC_ICT_SocialID = thostmdapiPINVOKE.THOST_FTDC_ICT_SocialID_get();
  public static readonly char THOST_FTDC_ICT_LocalID = thostmdapiPINVOKE.THOST_FTDC_ICT_LocalID_get();
  public static readonly char THOST_FTDC_ICT_BusinessRegistration = thostmdapiPINVOKE.THOST_FTDC_ICT_BusinessRegistration_get();
  public static readonly char THOST_FTDC_ICT_HKMCIDCard = thostmdapiPINVOKE.THOST_FTDC_ICT_HKMCIDCard_get();
  public static readonly char THOST_FTDC_ICT_AccountsPermits = thostmdapiPINVOKE.THOST_FTDC_ICT_AccountsPermits_get();
  public static readonly char THOST_FTDC_ICT_FrgPrmtRdCard = thostmdapiPINVOKE.THOST_FTDC_ICT_FrgPrmtRdCard_get();
  public static readonly char THOST_FTDC_ICT_CptMngPrdLetter = thostmdapiPINVOKE.THOST_FTDC_ICT_CptMngPrdLetter_get();
  public static readonly char THOST_FTDC_ICT_HKMCTwResidencePermit = thostmdapiPINVOKE.THOST_FTDC_ICT_HKMCTwResidencePermit_get();
  public static readonly char THOST_FTDC_ICT_UniformSocialCreditCode = thostmdapiPINVOKE.THOST_FTDC_ICT_UniformSocialCreditCode_get();
  public static readonly char THOST_FTDC_ICT_CorporationCertNo = thostmdapiPINVOKE.THOST_FTDC_ICT_CorporationCertNo_get();
  public static readonly char THOST_FTDC_ICT_OtherCard = thostmdapiPINVOKE.THOST_FTDC_ICT_OtherCard_get();
  /// <summary>
  /// IR, DR and QIR each declare All, Group and Single in that order, which is nine separate getter
  /// calls in all. Matching suffixes are a naming pattern, not shared values.
  /// </summary>
  public static readonly char THOST_FTDC_IR_All = thostmdapiPINVOKE.THOST_FTDC_IR_All_get();
  public static readonly char THOST_FTDC_IR_Group = thostmdapiPINVOKE.THOST_FTDC_IR_Group_get();
  public static readonly char THOST_FTDC_IR_Single = thostmdapiPINVOKE.THOST_FTDC_IR_Single_get();
  /// <summary>
  /// DR mirrors the IR suffixes one for one. No initializer here reads another field, so a change
  /// to one block's getter leaves the other block's chars as they were.
  /// </summary>
  public static readonly char THOST_FTDC_DR_All = thostmdapiPINVOKE.THOST_FTDC_DR_All_get();
  public static readonly char THOST_FTDC_DR_Group = thostmdapiPINVOKE.THOST_FTDC_DR_Group_get();
  public static readonly char THOST_FTDC_DR_Single = thostmdapiPINVOKE.THOST_FTDC_DR_Single_get();
  /// <summary>
  /// DS has three fields. Its Synchronizing and Synchronized suffixes return in BDS in reverse
  /// order, and the order in which fields are declared says nothing about the chars they hold.
  /// </summary>
  public static readonly char THOST_FTDC_DS_Asynchronous = thostmdapiPINVOKE.THOST_FTDC_DS_Asynchronous_get();
  public static readonly char THOST_FTDC_DS_Synchronizing = thostmdapiPINVOKE.THOST_FTDC_DS_Synchronizing_get();
  public static readonly char THOST_FTDC_DS_Synchronized = thostmdapiPINVOKE.THOST_FTDC_DS_Synchronized_get();
  /// <summary>
  /// BDS has two fields and no Asynchronous member, so a test written against DS_Asynchronous has
  /// no BDS field to swap in.
  /// </summary>
  public static readonly char THOST_FTDC_BDS_Synchronized = thostmdapiPINVOKE.THOST_FTDC_BDS_Synchronized_get();
  public static readonly char THOST_FTDC_BDS_Synchronizing = thostmdapiPINVOKE.THOST_FTDC_BDS_Synchronizing_get();
  /// <summary>
  /// ECS holds three fields and shares the QryInstrumentSent suffix with TCS. ECS_QryInstrumentSent
  /// and TCS_QryInstrumentSent are distinct fields filled by distinct getters.
  /// </summary>
  public static readonly char THOST_FTDC_ECS_NoConnection = thostmdapiPINVOKE.THOST_FTDC_ECS_NoConnection_get();
  public static readonly char THOST_FTDC_ECS_QryInstrumentSent = thostmdapiPINVOKE.THOST_FTDC_ECS_QryInstrumentSent_get();
  public static readonly char THOST_FTDC_ECS_GotInformation = thostmdapiPINVOKE.THOST_FTDC_ECS_GotInformation_get();
  /// <summary>
  /// TCS holds four fields. Adding a fifth takes a declaration here and a getter with the matching
  /// _get name on thostmdapiPINVOKE; without that getter the initializer does not compile.
  /// </summary>
  public static readonly char THOST_FTDC_TCS_NotConnected = thostmdapiPINVOKE.THOST_FTDC_TCS_NotConnected_get();
  public static readonly char THOST_FTDC_TCS_Connected = thostmdapiPINVOKE.THOST_FTDC_TCS_Connected_get();
  public static readonly char THOST_FTDC_TCS_QryInstrumentSent = thostmdapiPINVOKE.THOST_FTDC_TCS_QryInstrumentSent_get();
  public static readonly char THOST_FTDC_TCS_SubPrivateFlow = thostmdapiPINVOKE.THOST_FTDC_TCS_SubPrivateFlow_get();
  /// <summary>
  /// FC has 16 fields and shares ten suffixes with BFC: ForceUserLogout, UserPasswordUpdate,
  /// SyncBrokerData, BachSyncBrokerData, OrderInsert, OrderAction, ParkedOrderInsert,
  /// ParkedOrderAction, SyncOTP and DeleteOrder. The compiler accepts either prefix wherever a char
  /// is expected, so the prefix has to be chosen deliberately.
  /// </summary>
  public static readonly char THOST_FTDC_FC_DataAsync = thostmdapiPINVOKE.THOST_FTDC_FC_DataAsync_get();
  public static readonly char THOST_FTDC_FC_ForceUserLogout = thostmdapiPINVOKE.THOST_FTDC_FC_ForceUserLogout_get();
  public static readonly char THOST_FTDC_FC_UserPasswordUpdate = thostmdapiPINVOKE.THOST_FTDC_FC_UserPasswordUpdate_get();
  public static readonly char THOST_FTDC_FC_BrokerPasswordUpdate = thostmdapiPINVOKE.THOST_FTDC_FC_BrokerPasswordUpdate_get();
  public static readonly char THOST_FTDC_FC_InvestorPasswordUpdate = thostmdapiPINVOKE.THOST_FTDC_FC_InvestorPasswordUpdate_get();
  public static readonly char THOST_FTDC_FC_OrderInsert = thostmdapiPINVOKE.THOST_FTDC_FC_OrderInsert_get();
  public static readonly char THOST_FTDC_FC_OrderAction = thostmdapiPINVOKE.THOST_FTDC_FC_OrderAction_get();
  public static readonly char THOST_FTDC_FC_SyncSystemData = thostmdapiPINVOKE.THOST_FTDC_FC_SyncSystemData_get();
  public static readonly char THOST_FTDC_FC_SyncBrokerData = thostmdapiPINVOKE.THOST_FTDC_FC_SyncBrokerData_get();
  public static readonly char THOST_FTDC_FC_BachSyncBrokerData = thostmdapiPINVOKE.THOST_FTDC_FC_BachSyncBrokerData_get();
  public static readonly char THOST_FTDC_FC_SuperQuery = thostmdapiPINVOKE.THOST_FTDC_FC_SuperQuery_get();
  public static readonly char THOST_FTDC_FC_ParkedOrderInsert = thostmdapiPINVOKE.THOST_FTDC_FC_ParkedOrderInsert_get();
  public static readonly char THOST_FTDC_FC_ParkedOrderAction = thostmdapiPINVOKE.THOST_FTDC_FC_ParkedOrderAction_get();
  public static readonly char THOST_FTDC_FC_SyncOTP = thostmdapiPINVOKE.THOST_FTDC_FC_SyncOTP_get();
  public static readonly char THOST_FTDC_FC_DeleteOrder = thostmdapiPINVOKE.THOST_FTDC_FC_DeleteOrder_get();
  public static readonly char THOST_FTDC_FC_ExitEmergency = thostmdapiPINVOKE.THOST_FTDC_FC_ExitEmergency_get();
  /// <summary>
  /// BFC is the largest block, with 55 fields. Counting from this line there are 1262 initializers
  /// in the part, so a throw from this first BFC getter would leave the 1261 fields after it
  /// unassigned and the whole type unusable.
  /// </summary>
  public static readonly char THOST_FTDC_BFC_ForceUserLogout = thostmdapiPINVOKE.THOST_FTDC_BFC_ForceUserLogout_get();
  public static readonly char THOST_FTDC_BFC_UserPasswordUpdate = thostmdapiPINVOKE.THOST_FTDC_BFC_UserPasswordUpdate_get();
  public static readonly char THOST_FTDC_BFC_SyncBrokerData = thostmdapiPINVOKE.THOST_FTDC_BFC_SyncBrokerData_get();
  public static readonly char THOST_FTDC_BFC_BachSyncBrokerData = thostmdapiPINVOKE.THOST_FTDC_BFC_BachSyncBrokerData_get();
  public static readonly char THOST_FTDC_BFC_OrderInsert = thostmdapiPINVOKE.THOST_FTDC_BFC_OrderInsert_get();
  public static readonly char THOST_FTDC_BFC_OrderAction = thostmdapiPINVOKE.THOST_FTDC_BFC_OrderAction_get();
  public static readonly char THOST_FTDC_BFC_AllQuery = thostmdapiPINVOKE.THOST_FTDC_BFC_AllQuery_get();
  public static readonly char THOST_FTDC_BFC_log = thostmdapiPINVOKE.THOST_FTDC_BFC_log_get();
  public static readonly char THOST_FTDC_BFC_BaseQry = thostmdapiPINVOKE.THOST_FTDC_BFC_BaseQry_get();
  public static readonly char THOST_FTDC_BFC_TradeQry = thostmdapiPINVOKE.THOST_FTDC_BFC_TradeQry_get();
  public static readonly char THOST_FTDC_BFC_Trade = thostmdapiPINVOKE.THOST_FTDC_BFC_Trade_get();
  public static readonly char THOST_FTDC_BFC_Virement = thostmdapiPINVOKE.THOST_FTDC_BFC_Virement_get();
  public static readonly char THOST_FTDC_BFC_Risk = thostmdapiPINVOKE.THOST_FTDC_BFC_Risk_get();
  public static readonly char THOST_FTDC_BFC_Session = thostmdapiPINVOKE.THOST_FTDC_BFC_Session_get();
  public static readonly char THOST_FTDC_BFC_RiskNoticeCtl = thostmdapiPINVOKE.THOST_FTDC_BFC_RiskNoticeCtl_get();
  public static readonly char THOST_FTDC_BFC_RiskNotice = thostmdapiPINVOKE.THOST_FTDC_BFC_RiskNotice_get();
  public static readonly char THOST_FTDC_BFC_BrokerDeposit = thostmdapiPINVOKE.THOST_FTDC_BFC_BrokerDeposit_get();
  public static readonly char THOST_FTDC_BFC_QueryFund = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryFund_get();
  public static readonly char THOST_FTDC_BFC_QueryOrder = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryOrder_get();
  public static readonly char THOST_FTDC_BFC_QueryTrade = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryTrade_get();
  public static readonly char THOST_FTDC_BFC_QueryPosition = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryPosition_get();
  public static readonly char THOST_FTDC_BFC_QueryMarketData = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryMarketData_get();
  public static readonly char THOST_FTDC_BFC_QueryUserEvent = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryUserEvent_get();
  public static readonly char THOST_FTDC_BFC_QueryRiskNotify = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryRiskNotify_get();
  public static readonly char THOST_FTDC_BFC_QueryFundChange = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryFundChange_get();
  public static readonly char THOST_FTDC_BFC_QueryInvestor = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryInvestor_get();
  public static readonly char THOST_FTDC_BFC_QueryTradingCode = thostmdapiPINVOKE.THOST_FTDC_BFC_QueryTradingCode_get();
  public static readonly char THOST_FTDC_BFC_ForceClose = thostmdapiPINVOKE.THOST_FTDC_BFC_ForceClose_get();
  public static readonly char THOST_FTDC_BFC_PressTest = thostmdapiPINVOKE.THOST_FTDC_BFC_PressTest_get();
  public static readonly char THOST_FTDC_BFC_RemainCalc = thostmdapiPINVOKE.THOST_FTDC_BFC_RemainCalc_get();
  public static readonly char THOST_FTDC_BFC_NetPositionInd = thostmdapiPINVOKE.THOST_FTDC_BFC_NetPositionInd_get();
  public static readonly char THOST_FTDC_BFC_RiskPredict = thostmdapiPINVOKE.THOST_FTDC_BFC_RiskPredict_get();
  public static readonly char THOST_FTDC_BFC_DataExport = thostmdapiPINVOKE.THOST_FTDC_BFC_DataExport_get();
  public static readonly char THOST_FTDC_BFC_RiskTargetSetup = thostmdapiPINVOKE.THOST_FTDC_BFC_RiskTargetSetup_get();
  public static readonly char THOST_FTDC_BFC_MarketDataWarn = thostmdapiPINVOKE.THOST_FTDC_BFC_MarketDataWarn_get();
  public static readonly char THOST_FTDC_BFC_QryBizNotice = thostmdapiPINVOKE.THOST_FTDC_BFC_QryBizNotice_get();
  public static readonly char THOST_FTDC_BFC_CfgBizNotice = thostmdapiPINVOKE.THOST_FTDC_BFC_CfgBizNotice_get();
  public static readonly char THOST_FTDC_BFC_SyncOTP = thostmdapiPINVOKE.THOST_FTDC_BFC_SyncOTP_get();
  public static readonly char THOST_FTDC_BFC_SendBizNotice = thostmdapiPINVOKE.THOST_FTDC_BFC_SendBizNotice_get();
  public static readonly char THOST_FTDC_BFC_CfgRiskLevelStd = thostmdapiPINVOKE.THOST_FTDC_BFC_CfgRiskLevelStd_get();
  public static readonly char THOST_FTDC_BFC_TbCommand = thostmdapiPINVOKE.THOST_FTDC_BFC_TbCommand_get();
  public static readonly char THOST_FTDC_BFC_DeleteOrder = thostmdapiPINVOKE.THOST_FTDC_BFC_DeleteOrder_get();
  public static readonly char THOST_FTDC_BFC_ParkedOrderInsert = thostmdapiPINVOKE.THOST_FTDC_BFC_ParkedOrderInsert_get();
  public static readonly char THOST_FTDC_BFC_ParkedOrderAction = thostmdapiPINVOKE.THOST_FTDC_BFC_ParkedOrderAction_get();
  public static readonly char THOST_FTDC_BFC_ExecOrderNoCheck = thostmdapiPINVOKE.THOST_FTDC_BFC_ExecOrderNoCheck_get();
  public static readonly char THOST_FTDC_BFC_Designate = thostmdapiPINVOKE.THOST_FTDC_BFC_Designate_get();
  public static readonly char THOST_FTDC_BFC_StockDisposal = thostmdapiPINVOKE.THOST_FTDC_BFC_StockDisposal_get();
  public static readonly char THOST_FTDC_BFC_BrokerDepositWarn = thostmdapiPINVOKE.THOST_FTDC_BFC_BrokerDepositWarn_get();
  public static readonly char THOST_FTDC_BFC_CoverWarn = thostmdapiPINVOKE.THOST_FTDC_BFC_CoverWarn_get();
  public static readonly char THOST_FTDC_BFC_PreExecOrder = thostmdapiPINVOKE.THOST_FTDC_BFC_PreExecOrder_get();
  public static readonly char THOST_FTDC_BFC_ExecOrderRisk = thostmdapiPINVOKE.THOST_FTDC_BFC_ExecOrderRisk_get();
  public static readonly char THOST_FTDC_BFC_PosiLimitWarn = thostmdapiPINVOKE.THOST_FTDC_BFC_PosiLimitWarn_get();
  public static readonly char THOST_FTDC_BFC_QryPosiLimit = thostmdapiPINVOKE.THOST_FTDC_BFC_QryPosiLimit_get();
  public static readonly char THOST_FTDC_BFC_FBSign = thostmdapiPINVOKE.THOST_FTDC_BFC_FBSign_get();
  public static readonly char THOST_FTDC_BFC_FBAccount = thostmdapiPINVOKE.THOST_FTDC_BFC_FBAccount_get();
  /// <summary>
  /// OAS holds three fields: Submitted, Accepted and Rejected. FQST repeats the same three suffixes
  /// in the same order, but the repetition is in the names only, since each field has its own
  /// getter.
  /// </summary>
  public static readonly char THOST_FTDC_OAS_Submitted = thostmdapiPINVOKE.THOST_FTDC_OAS_Submitted_get();
  public static readonly char THOST_FTDC_OAS_Accepted = thostmdapiPINVOKE.THOST_FTDC_OAS_Accepted_get();
  public static readonly char THOST_FTDC_OAS_Rejected = thostmdapiPINVOKE.THOST_FTDC_OAS_Rejected_get();
  /// <summary>
  /// OST holds nine fields, all independent reads. A switch over a char compared with OST values
  /// needs when-guards, for example case var s when s == thostmdapi.THOST_FTDC_OST_Canceled,
  /// because these are not compile-time constants.
  /// </summary>
  public static readonly char THOST_FTDC_OST_AllTraded = thostmdapiPINVOKE.THOST_FTDC_OST_AllTraded_get();
  public static readonly char THOST_FTDC_OST_PartTradedQueueing = thostmdapiPINVOKE.THOST_FTDC_OST_PartTradedQueueing_get();
  public static readonly char THOST_FTDC_OST_PartTradedNotQueueing = thostmdapiPINVOKE.THOST_FTDC_OST_PartTradedNotQueueing_get();
  public static readonly char THOST_FTDC_OST_NoTradeQueueing = thostmdapiPINVOKE.THOST_FTDC_OST_NoTradeQueueing_get();
  public static readonly char THOST_FTDC_OST_NoTradeNotQueueing = thostmdapiPINVOKE.THOST_FTDC_OST_NoTradeNotQueueing_get();
  public static readonly char THOST_FTDC_OST_Canceled = thostmdapiPINVOKE.THOST_FTDC_OST_Canceled_get();
  public static readonly char THOST_FTDC_OST_Unknown = thostmdapiPINVOKE.THOST_FTDC_OST_Unknown_get();
  public static readonly char THOST_FTDC_OST_NotTouched = thostmdapiPINVOKE.THOST_FTDC_OST_NotTouched_get();
  public static readonly char THOST_FTDC_OST_Touched = thostmdapiPINVOKE.THOST_FTDC_OST_Touched_get();
  /// <summary>
  /// OSS holds seven fields. Its suffixes pair Submitted and Rejected forms of Insert, Cancel and
  /// Modify around a single Accepted, a pairing that exists only in the names.
  /// </summary>
  public static readonly char THOST_FTDC_OSS_InsertSubmitted = thostmdapiPINVOKE.THOST_FTDC_OSS_InsertSubmitted_get();
  public static readonly char THOST_FTDC_OSS_CancelSubmitted = thostmdapiPINVOKE.THOST_FTDC_OSS_CancelSubmitted_get();
  public static readonly char THOST_FTDC_OSS_ModifySubmitted = thostmdapiPINVOKE.THOST_FTDC_OSS_ModifySubmitted_get();
  public static readonly char THOST_FTDC_OSS_Accepted = thostmdapiPINVOKE.THOST_FTDC_OSS_Accepted_get();
  public static readonly char THOST_FTDC_OSS_InsertRejected = thostmdapiPINVOKE.THOST_FTDC_OSS_InsertRejected_get();
  public static readonly char THOST_FTDC_OSS_CancelRejected = thostmdapiPINVOKE.THOST_FTDC_OSS_CancelRejected_get();
  public static readonly char THOST_FTDC_OSS_ModifyRejected = thostmdapiPINVOKE.THOST_FTDC_OSS_ModifyRejected_get();
  /// <summary>
  /// PSD has two fields, Today and History. Code that sees a char matching neither one has no
  /// further PSD field to fall back on and needs its own default branch.
  /// </summary>
  public static readonly char THOST_FTDC_PSD_Today = thostmdapiPINVOKE.THOST_FTDC_PSD_Today_get();
  public static readonly char THOST_FTDC_PSD_History = thostmdapiPINVOKE.THOST_FTDC_PSD_History_get();
  /// <summary>
  /// PDT's two fields come from two getters, so NoUseHistory is not defined here as the opposite of
  /// UseHistory. A yes/no decision must compare against one field explicitly.
  /// </summary>
  public static readonly char THOST_FTDC_PDT_UseHistory = thostmdapiPINVOKE.THOST_FTDC_PDT_UseHistory_get();
  public static readonly char THOST_FTDC_PDT_NoUseHistory = thostmdapiPINVOKE.THOST_FTDC_PDT_NoUseHistory_get();
  /// <summary>
  /// ER has three fields. Like every field in the class they are public, so renaming one breaks any
  /// caller outside the class that uses its name.
  /// </summary>
  public static readonly char THOST_FTDC_ER_Broker = thostmdapiPINVOKE.THOST_FTDC_ER_Broker_get();
  public static readonly char THOST_FTDC_ER_Host = thostmdapiPINVOKE.THOST_FTDC_ER_Host_get();
  public static readonly char THOST_FTDC_ER_Maker = thostmdapiPINVOKE.THOST_FTDC_ER_Maker_get();
  /// <summary>
  /// PC holds eight fields. Futures and Options also appear as suffixes in APC and PTE, and TAS
  /// appears again as SPOST_Tas; each of these is backed by a different getter.
  /// </summary>
  public static readonly char THOST_FTDC_PC_Futures = thostmdapiPINVOKE.THOST_FTDC_PC_Futures_get();
  public static readonly char THOST_FTDC_PC_Options = thostmdapiPINVOKE.THOST_FTDC_PC_Options_get();
  public static readonly char THOST_FTDC_PC_Combination = thostmdapiPINVOKE.THOST_FTDC_PC_Combination_get();
  public static readonly char THOST_FTDC_PC_Spot = thostmdapiPINVOKE.THOST_FTDC_PC_Spot_get();
  public static readonly char THOST_FTDC_PC_EFP = thostmdapiPINVOKE.THOST_FTDC_PC_EFP_get();
  public static readonly char THOST_FTDC_PC_SpotOption = thostmdapiPINVOKE.THOST_FTDC_PC_SpotOption_get();
  public static readonly char THOST_FTDC_PC_TAS = thostmdapiPINVOKE.THOST_FTDC_PC_TAS_get();
  public static readonly char THOST_FTDC_PC_MI = thostmdapiPINVOKE.THOST_FTDC_PC_MI_get();
  /// <summary>
  /// APC's eight fields run from FutureSingle to All. Declaration order is not a ranking, since
  /// each value is whatever its getter returns.
  /// </summary>
  public static readonly char THOST_FTDC_APC_FutureSingle = thostmdapiPINVOKE.THOST_FTDC_APC_FutureSingle_get();
  public static readonly char THOST_FTDC_APC_OptionSingle = thostmdapiPINVOKE.THOST_FTDC_APC_OptionSingle_get();
  public static readonly char THOST_FTDC_APC_Futures = thostmdapiPINVOKE.THOST_FTDC_APC_Futures_get();
  public static readonly char THOST_FTDC_APC_Options = thostmdapiPINVOKE.THOST_FTDC_APC_Options_get();
  public static readonly char THOST_FTDC_APC_TradingComb = thostmdapiPINVOKE.THOST_FTDC_APC_TradingComb_get();
  public static readonly char THOST_FTDC_APC_UnTradingComb = thostmdapiPINVOKE.THOST_FTDC_APC_UnTradingComb_get();
  public static readonly char THOST_FTDC_APC_AllTrading = thostmdapiPINVOKE.THOST_FTDC_APC_AllTrading_get();
  public static readonly char THOST_FTDC_APC_All = thostmdapiPINVOKE.THOST_FTDC_APC_All_get();
  /// <summary>
  /// IP holds four fields read in the order NotStart, Started, Pause, Expired. That order decides
  /// only which getter runs first, not how the values compare.
  /// </summary>
  public static readonly char THOST_FTDC_IP_NotStart = thostmdapiPINVOKE.THOST_FTDC_IP_NotStart_get();
  public static readonly char THOST_FTDC_IP_Started = thostmdapiPINVOKE.THOST_FTDC_IP_Started_get();
  public static readonly char THOST_FTDC_IP_Pause = thostmdapiPINVOKE.THOST_FTDC_IP_Pause_get();
  public static readonly char THOST_FTDC_IP_Expired = thostmdapiPINVOKE.THOST_FTDC_IP_Expired_get();
  /// <summary>
  /// D holds Buy and Sell. DEN_Buy and DEN_Sell near the end are separate fields, and nothing in
  /// this code shows the two pairs returning the same chars.
  /// </summary>
  public static readonly char THOST_FTDC_D_Buy = thostmdapiPINVOKE.THOST_FTDC_D_Buy_get();
  public static readonly char THOST_FTDC_D_Sell = thostmdapiPINVOKE.THOST_FTDC_D_Sell_get();
  /// <summary>
  /// PT has two fields. Its Net suffix also appears in PD, but PT_Net and PD_Net are read through
  /// different getters.
  /// </summary>
  public static readonly char THOST_FTDC_PT_Net = thostmdapiPINVOKE.THOST_FTDC_PT_Net_get();
  public static readonly char THOST_FTDC_PT_Gross = thostmdapiPINVOKE.THOST_FTDC_PT_Gross_get();
  /// <summary>
  /// PD has three fields: Net, Long and Short. As far as this code shows, a char from elsewhere can
  /// match none of them, so callers need a fallback branch.
  /// </summary>
  public static readonly char THOST_FTDC_PD_Net = thostmdapiPINVOKE.THOST_FTDC_PD_Net_get();
  public static readonly char THOST_FTDC_PD_Long = thostmdapiPINVOKE.THOST_FTDC_PD_Long_get();
  public static readonly char THOST_FTDC_PD_Short = thostmdapiPINVOKE.THOST_FTDC_PD_Short_get();
  /// <summary>
  /// SS lists five fields. ES below repeats NonActive, Startup and Settlement under its own prefix,
  /// each with its own getter.
  /// </summary>
  public static readonly char THOST_FTDC_SS_NonActive = thostmdapiPINVOKE.THOST_FTDC_SS_NonActive_get();
  public static readonly char THOST_FTDC_SS_Startup = thostmdapiPINVOKE.THOST_FTDC_SS_Startup_get();
  public static readonly char THOST_FTDC_SS_Operating = thostmdapiPINVOKE.THOST_FTDC_SS_Operating_get();
  public static readonly char THOST_FTDC_SS_Settlement = thostmdapiPINVOKE.THOST_FTDC_SS_Settlement_get();
  public static readonly char THOST_FTDC_SS_SettlementFinished = thostmdapiPINVOKE.THOST_FTDC_SS_SettlementFinished_get();
  /// <summary>
  /// RA holds two fields. RA_Settlement, SS_Settlement and ES_Settlement are three distinct members
  /// despite the shared suffix.
  /// </summary>
  public static readonly char THOST_FTDC_RA_Trade = thostmdapiPINVOKE.THOST_FTDC_RA_Trade_get();
  public static readonly char THOST_FTDC_RA_Settlement = thostmdapiPINVOKE.THOST_FTDC_RA_Settlement_get();
  /// <summary>
  /// HF holds six fields. BHF, HFEN, CIDT and ECIDT repeat some of its suffixes, but only HF
  /// declares SpecHedge and HedgeSpec, so a name-based mapping from HF into those blocks has no
  /// target for those two.
  /// </summary>
  public static readonly char THOST_FTDC_HF_Speculation = thostmdapiPINVOKE.THOST_FTDC_HF_Speculation_get();
  public static readonly char THOST_FTDC_HF_Arbitrage = thostmdapiPINVOKE.THOST_FTDC_HF_Arbitrage_get();
  public static readonly char THOST_FTDC_HF_Hedge = thostmdapiPINVOKE.THOST_FTDC_HF_Hedge_get();
  public static readonly char THOST_FTDC_HF_MarketMaker = thostmdapiPINVOKE.THOST_FTDC_HF_MarketMaker_get();
  public static readonly char THOST_FTDC_HF_SpecHedge = thostmdapiPINVOKE.THOST_FTDC_HF_SpecHedge_get();
  public static readonly char THOST_FTDC_HF_HedgeSpec = thostmdapiPINVOKE.THOST_FTDC_HF_HedgeSpec_get();
  /// <summary>
  /// BHF is a three-field subset of HF's suffixes, without MarketMaker, SpecHedge or HedgeSpec.
  /// </summary>
  public static readonly char THOST_FTDC_BHF_Speculation = thostmdapiPINVOKE.THOST_FTDC_BHF_Speculation_get();
  public static readonly char THOST_FTDC_BHF_Arbitrage = thostmdapiPINVOKE.THOST_FTDC_BHF_Arbitrage_get();
  public static readonly char THOST_FTDC_BHF_Hedge = thostmdapiPINVOKE.THOST_FTDC_BHF_Hedge_get();
  /// <summary>
  /// CIDT holds four fields. ECIDT later lists three of the same suffixes in reverse order, and
  /// that order tells nothing about their chars.
  /// </summary>
  public static readonly char THOST_FTDC_CIDT_Speculation = thostmdapiPINVOKE.THOST_FTDC_CIDT_Speculation_get();
  public static readonly char THOST_FTDC_CIDT_Arbitrage = thostmdapiPINVOKE.THOST_FTDC_CIDT_Arbitrage_get();
  public static readonly char THOST_FTDC_CIDT_Hedge = thostmdapiPINVOKE.THOST_FTDC_CIDT_Hedge_get();
  public static readonly char THOST_FTDC_CIDT_MarketMaker = thostmdapiPINVOKE.THOST_FTDC_CIDT_MarketMaker_get();
  /// <summary>
  /// OPT holds 16 fields. The PlusOneTicks, PlusTwoTicks and PlusThreeTicks suffixes are names
  /// only; no tick arithmetic happens here, and each char is stored exactly as its getter returns
  /// it.
  /// </summary>
  public static readonly char THOST_FTDC_OPT_AnyPrice = thostmdapiPINVOKE.THOST_FTDC_OPT_AnyPrice_get();
  public static readonly char THOST_FTDC_OPT_LimitPrice = thostmdapiPINVOKE.THOST_FTDC_OPT_LimitPrice_get();
  public static readonly char THOST_FTDC_OPT_BestPrice = thostmdapiPINVOKE.THOST_FTDC_OPT_BestPrice_get();
  public static readonly char THOST_FTDC_OPT_LastPrice = thostmdapiPINVOKE.THOST_FTDC_OPT_LastPrice_get();
  public static readonly char THOST_FTDC_OPT_LastPricePlusOneTicks = thostmdapiPINVOKE.THOST_FTDC_OPT_LastPricePlusOneTicks_get();
  public static readonly char THOST_FTDC_OPT_LastPricePlusTwoTicks = thostmdapiPINVOKE.THOST_FTDC_OPT_LastPricePlusTwoTicks_get();
  public static readonly char THOST_FTDC_OPT_LastPricePlusThreeTicks = thostmdapiPINVOKE.THOST_FTDC_OPT_LastPricePlusThreeTicks_get();
  public static readonly char THOST_FTDC_OPT_AskPrice1 = thostmdapiPINVOKE.THOST_FTDC_OPT_AskPrice1_get();
  public static readonly char THOST_FTDC_OPT_AskPrice1PlusOneTicks = thostmdapiPINVOKE.THOST_FTDC_OPT_AskPrice1PlusOneTicks_get();
  public static readonly char THOST_FTDC_OPT_AskPrice1PlusTwoTicks = thostmdapiPINVOKE.THOST_FTDC_OPT_AskPrice1PlusTwoTicks_get();
  public static readonly char THOST_FTDC_OPT_AskPrice1PlusThreeTicks = thostmdapiPINVOKE.THOST_FTDC_OPT_AskPrice1PlusThreeTicks_get();
  public static readonly char THOST_FTDC_OPT_BidPrice1 = thostmdapiPINVOKE.THOST_FTDC_OPT_BidPrice1_get();
  public static readonly char THOST_FTDC_OPT_BidPrice1PlusOneTicks = thostmdapiPINVOKE.THOST_FTDC_OPT_BidPrice1PlusOneTicks_get();
  public static readonly char THOST_FTDC_OPT_BidPrice1PlusTwoTicks = thostmdapiPINVOKE.THOST_FTDC_OPT_BidPrice1PlusTwoTicks_get();
  public static readonly char THOST_FTDC_OPT_BidPrice1PlusThreeTicks = thostmdapiPINVOKE.THOST_FTDC_OPT_BidPrice1PlusThreeTicks_get();
  public static readonly char THOST_FTDC_OPT_FiveLevelPrice = thostmdapiPINVOKE.THOST_FTDC_OPT_FiveLevelPrice_get();
  /// <summary>
  /// OF's seven suffixes match OFEN's seven in the same order. The blocks still use separate
  /// getters, so swapping an OF_ field for an OFEN_ one is justified only if the two getters are
  /// known to agree.
  /// </summary>
  public static readonly char THOST_FTDC_OF_Open = thostmdapiPINVOKE.THOST_FTDC_OF_Open_get();
  public static readonly char THOST_FTDC_OF_Close = thostmdapiPINVOKE.THOST_FTDC_OF_Close_get();
  public static readonly char THOST_FTDC_OF_ForceClose = thostmdapiPINVOKE.THOST_FTDC_OF_ForceClose_get();
  public static readonly char THOST_FTDC_OF_CloseToday = thostmdapiPINVOKE.THOST_FTDC_OF_CloseToday_get();
  public static readonly char THOST_FTDC_OF_CloseYesterday = thostmdapiPINVOKE.THOST_FTDC_OF_CloseYesterday_get();
  public static readonly char THOST_FTDC_OF_ForceOff = thostmdapiPINVOKE.THOST_FTDC_OF_ForceOff_get();
  public static readonly char THOST_FTDC_OF_LocalForceClose = thostmdapiPINVOKE.THOST_FTDC_OF_LocalForceClose_get();
  /// <summary>
  /// FCC holds 12 fields. The last three put Local at the start of the suffix, but that grouping is
  /// in the names only; the code treats them like the rest.
  /// </summary>
  public static readonly char THOST_FTDC_FCC_NotForceClose = thostmdapiPINVOKE.THOST_FTDC_FCC_NotForceClose_get();
  public static readonly char THOST_FTDC_FCC_LackDeposit = thostmdapiPINVOKE.THOST_FTDC_FCC_LackDeposit_get();
  public static readonly char THOST_FTDC_FCC_ClientOverPositionLimit = thostmdapiPINVOKE.THOST_FTDC_FCC_ClientOverPositionLimit_get();
  public static readonly char THOST_FTDC_FCC_MemberOverPositionLimit = thostmdapiPINVOKE.THOST_FTDC_FCC_MemberOverPositionLimit_get();
  public static readonly char THOST_FTDC_FCC_NotMultiple = thostmdapiPINVOKE.THOST_FTDC_FCC_NotMultiple_get();
  public static readonly char THOST_FTDC_FCC_Violation = thostmdapiPINVOKE.THOST_FTDC_FCC_Violation_get();
  public static readonly char THOST_FTDC_FCC_Other = thostmdapiPINVOKE.THOST_FTDC_FCC_Other_get();
  public static readonly char THOST_FTDC_FCC_PersonDeliv = thostmdapiPINVOKE.THOST_FTDC_FCC_PersonDeliv_get();
  public static readonly char THOST_FTDC_FCC_Notverifycapital = thostmdapiPINVOKE.THOST_FTDC_FCC_Notverifycapital_get();
  public static readonly char THOST_FTDC_FCC_LocalLackDeposit = thostmdapiPINVOKE.THOST_FTDC_FCC_LocalLackDeposit_get();
  public static readonly char THOST_FTDC_FCC_LocalViolationNocheck = thostmdapiPINVOKE.THOST_FTDC_FCC_LocalViolationNocheck_get();
  public static readonly char THOST_FTDC_FCC_LocalViolation = thostmdapiPINVOKE.THOST_FTDC_FCC_LocalViolation_get();
  /// <summary>
  /// ORDT holds eight fields, four of which start their suffix with DeriveFrom. This is a naming
  /// pattern only, with no shared value or logic behind it.
  /// </summary>
  public static readonly char THOST_FTDC_ORDT_Normal = thostmdapiPINVOKE.THOST_FTDC_ORDT_Normal_get();
  public static readonly char THOST_FTDC_ORDT_DeriveFromQuote = thostmdapiPINVOKE.THOST_FTDC_ORDT_DeriveFromQuote_get();
  public static readonly char THOST_FTDC_ORDT_DeriveFromCombination = thostmdapiPINVOKE.THOST_FTDC_ORDT_DeriveFromCombination_get();
  public static readonly char THOST_FTDC_ORDT_Combination = thostmdapiPINVOKE.THOST_FTDC_ORDT_Combination_get();
  public static readonly char THOST_FTDC_ORDT_ConditionalOrder = thostmdapiPINVOKE.THOST_FTDC_ORDT_ConditionalOrder_get();
  public static readonly char THOST_FTDC_ORDT_Swap = thostmdapiPINVOKE.THOST_FTDC_ORDT_Swap_get();
  public static readonly char THOST_FTDC_ORDT_DeriveFromBlockTrade = thostmdapiPINVOKE.THOST_FTDC_ORDT_DeriveFromBlockTrade_get();
  public static readonly char THOST_FTDC_ORDT_DeriveFromEFPTrade = thostmdapiPINVOKE.THOST_FTDC_ORDT_DeriveFromEFPTrade_get();
  /// <summary>
  /// TC holds six fields, each a separate getter call. A new member would need a line here and a
  /// getter on thostmdapiPINVOKE.
  /// </summary>
  public static readonly char THOST_FTDC_TC_IOC = thostmdapiPINVOKE.THOST_FTDC_TC_IOC_get();
  public static readonly char THOST_FTDC_TC_GFS = thostmdapiPINVOKE.THOST_FTDC_TC_GFS_get();
  public static readonly char THOST_FTDC_TC_GFD = thostmdapiPINVOKE.THOST_FTDC_TC_GFD_get();
  public static readonly char THOST_FTDC_TC_GTD = thostmdapiPINVOKE.THOST_FTDC_TC_GTD_get();
  public static readonly char THOST_FTDC_TC_GTC = thostmdapiPINVOKE.THOST_FTDC_TC_GTC_get();
  public static readonly char THOST_FTDC_TC_GFA = thostmdapiPINVOKE.THOST_FTDC_TC_GFA_get();
  /// <summary>
  /// VC has three fields with two-letter suffixes, used exactly as they stand.
  /// </summary>
  public static readonly char THOST_FTDC_VC_AV = thostmdapiPINVOKE.THOST_FTDC_VC_AV_get();
  public static readonly char THOST_FTDC_VC_MV = thostmdapiPINVOKE.THOST_FTDC_VC_MV_get();
  public static readonly char THOST_FTDC_VC_CV = thostmdapiPINVOKE.THOST_FTDC_VC_CV_get();
  /// <summary>
  /// CC holds 16 fields: four plain ones, then twelve built from LastPrice, AskPrice or BidPrice
  /// combined with GreaterThan, GreaterEqual, LesserThan or LesserEqual and ending in StopPrice, so
  /// 3 x 4 = 12. The comparison exists only in the names; nothing here reads or compares any price.
  /// </summary>
  public static readonly char THOST_FTDC_CC_Immediately = thostmdapiPINVOKE.THOST_FTDC_CC_Immediately_get();
  public static readonly char THOST_FTDC_CC_Touch = thostmdapiPINVOKE.THOST_FTDC_CC_Touch_get();
  public static readonly char THOST_FTDC_CC_TouchProfit = thostmdapiPINVOKE.THOST_FTDC_CC_TouchProfit_get();
  public static readonly char THOST_FTDC_CC_ParkedOrder = thostmdapiPINVOKE.THOST_FTDC_CC_ParkedOrder_get();
  public static readonly char THOST_FTDC_CC_LastPriceGreaterThanStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_LastPriceGreaterThanStopPrice_get();
  public static readonly char THOST_FTDC_CC_LastPriceGreaterEqualStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_LastPriceGreaterEqualStopPrice_get();
  public static readonly char THOST_FTDC_CC_LastPriceLesserThanStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_LastPriceLesserThanStopPrice_get();
  public static readonly char THOST_FTDC_CC_LastPriceLesserEqualStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_LastPriceLesserEqualStopPrice_get();
  public static readonly char THOST_FTDC_CC_AskPriceGreaterThanStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_AskPriceGreaterThanStopPrice_get();
  public static readonly char THOST_FTDC_CC_AskPriceGreaterEqualStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_AskPriceGreaterEqualStopPrice_get();
  public static readonly char THOST_FTDC_CC_AskPriceLesserThanStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_AskPriceLesserThanStopPrice_get();
  public static readonly char THOST_FTDC_CC_AskPriceLesserEqualStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_AskPriceLesserEqualStopPrice_get();
  public static readonly char THOST_FTDC_CC_BidPriceGreaterThanStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_BidPriceGreaterThanStopPrice_get();
  public static readonly char THOST_FTDC_CC_BidPriceGreaterEqualStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_BidPriceGreaterEqualStopPrice_get();
  public static readonly char THOST_FTDC_CC_BidPriceLesserThanStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_BidPriceLesserThanStopPrice_get();
  public static readonly char THOST_FTDC_CC_BidPriceLesserEqualStopPrice = thostmdapiPINVOKE.THOST_FTDC_CC_BidPriceLesserEqualStopPrice_get();
  /// <summary>
  /// AF has two fields, Delete and Modify. AF_Delete, DBOP_Delete and SoM_Delete are unrelated
  /// members with separate getters.
  /// </summary>
  public static readonly char THOST_FTDC_AF_Delete = thostmdapiPINVOKE.THOST_FTDC_AF_Delete_get();
  public static readonly char THOST_FTDC_AF_Modify = thostmdapiPINVOKE.THOST_FTDC_AF_Modify_get();
  /// <summary>
  /// TR holds three fields. ITR near the end repeats CloseOnly and Forbidden but has no Allow, and
  /// reads its values through other getters.
  /// </summary>
  public static readonly char THOST_FTDC_TR_Allow = thostmdapiPINVOKE.THOST_FTDC_TR_Allow_get();
  public static readonly char THOST_FTDC_TR_CloseOnly = thostmdapiPINVOKE.THOST_FTDC_TR_CloseOnly_get();
  public static readonly char THOST_FTDC_TR_Forbidden = thostmdapiPINVOKE.THOST_FTDC_TR_Forbidden_get();
  /// <summary>
  /// OSRC has two fields, Participant and Administrator. Neither is a default; each is just a
  /// stored char.
  /// </summary>
  public static readonly char THOST_FTDC_OSRC_Participant = thostmdapiPINVOKE.THOST_FTDC_OSRC_Participant_get();
  public static readonly char THOST_FTDC_OSRC_Administrator = thostmdapiPINVOKE.THOST_FTDC_OSRC_Administrator_get();
  /// <summary>
  /// TRDT holds seven fields. OTC_TRDT later is a separate two-field block whose name also contains
  /// TRDT_, so a text search for TRDT_ returns both blocks.
  /// </summary>
  public static readonly char THOST_FTDC_TRDT_SplitCombination = thostmdapiPINVOKE.THOST_FTDC_TRDT_SplitCombination_get();
  public static readonly char THOST_FTDC_TRDT_Common = thostmdapiPINVOKE.THOST_FTDC_TRDT_Common_get();
  public static readonly char THOST_FTDC_TRDT_OptionsExecution = thostmdapiPINVOKE.THOST_FTDC_TRDT_OptionsExecution_get();
  public static readonly char THOST_FTDC_TRDT_OTC = thostmdapiPINVOKE.THOST_FTDC_TRDT_OTC_get();
  public static readonly char THOST_FTDC_TRDT_EFPDerived = thostmdapiPINVOKE.THOST_FTDC_TRDT_EFPDerived_get();
  public static readonly char THOST_FTDC_TRDT_CombinationDerived = thostmdapiPINVOKE.THOST_FTDC_TRDT_CombinationDerived_get();
  public static readonly char THOST_FTDC_TRDT_BlockTrade = thostmdapiPINVOKE.THOST_FTDC_TRDT_BlockTrade_get();
  /// <summary>
  /// SPOST has two fields, Common and Tas, the latter spelled in mixed case; C# names are
  /// case-sensitive, so it must be written exactly so.
  /// </summary>
  public static readonly char THOST_FTDC_SPOST_Common = thostmdapiPINVOKE.THOST_FTDC_SPOST_Common_get();
  public static readonly char THOST_FTDC_SPOST_Tas = thostmdapiPINVOKE.THOST_FTDC_SPOST_Tas_get();
  /// <summary>
  /// PSRC holds four fields. PSRC_LastPrice, OPT_LastPrice and the LastPrice forms in CC and COST
  /// are unrelated fields.
  /// </summary>
  public static readonly char THOST_FTDC_PSRC_LastPrice = thostmdapiPINVOKE.THOST_FTDC_PSRC_LastPrice_get();
  public static readonly char THOST_FTDC_PSRC_Buy = thostmdapiPINVOKE.THOST_FTDC_PSRC_Buy_get();
  public static readonly char THOST_FTDC_PSRC_Sell = thostmdapiPINVOKE.THOST_FTDC_PSRC_Sell_get();
  public static readonly char THOST_FTDC_PSRC_OTC = thostmdapiPINVOKE.THOST_FTDC_PSRC_OTC_get();
  /// <summary>
  /// IS holds eight fields. A value outside these eight is not ruled out by anything in this code,
  /// so handlers should keep a default path.
  /// </summary>
  public static readonly char THOST_FTDC_IS_BeforeTrading = thostmdapiPINVOKE.THOST_FTDC_IS_BeforeTrading_get();
  public static readonly char THOST_FTDC_IS_NoTrading = thostmdapiPINVOKE.THOST_FTDC_IS_NoTrading_get();
  public static readonly char THOST_FTDC_IS_Continous = thostmdapiPINVOKE.THOST_FTDC_IS_Continous_get();
  public static readonly char THOST_FTDC_IS_AuctionOrdering = thostmdapiPINVOKE.THOST_FTDC_IS_AuctionOrdering_get();
  public static readonly char THOST_FTDC_IS_AuctionBalance = thostmdapiPINVOKE.THOST_FTDC_IS_AuctionBalance_get();
  public static readonly char THOST_FTDC_IS_AuctionMatch = thostmdapiPINVOKE.THOST_FTDC_IS_AuctionMatch_get();
  public static readonly char THOST_FTDC_IS_Closed = thostmdapiPINVOKE.THOST_FTDC_IS_Closed_get();
  public static readonly char THOST_FTDC_IS_TransactionProcessing = thostmdapiPINVOKE.THOST_FTDC_IS_TransactionProcessing_get();
  /// <summary>
  /// IER has three fields: Automatic, Manual and Fuse.
  /// </summary>
  public static readonly char THOST_FTDC_IER_Automatic = thostmdapiPINVOKE.THOST_FTDC_IER_Automatic_get();
  public static readonly char THOST_FTDC_IER_Manual = thostmdapiPINVOKE.THOST_FTDC_IER_Manual_get();
  public static readonly char THOST_FTDC_IER_Fuse = thostmdapiPINVOKE.THOST_FTDC_IER_Fuse_get();
  /// <summary>
  /// BS holds three fields. The similar prefixes BS, BUS and BT are distinct, so code must match
  /// the full name, not a shortened one.
  /// </summary>
  public static readonly char THOST_FTDC_BS_NoUpload = thostmdapiPINVOKE.THOST_FTDC_BS_NoUpload_get();
  public static readonly char THOST_FTDC_BS_Uploaded = thostmdapiPINVOKE.THOST_FTDC_BS_Uploaded_get();
  public static readonly char THOST_FTDC_BS_Failed = thostmdapiPINVOKE.THOST_FTDC_BS_Failed_get();
  /// <summary>
  /// RS has two fields, All and ByProduct, each from its own getter.
  /// </summary>
  public static readonly char THOST_FTDC_RS_All = thostmdapiPINVOKE.THOST_FTDC_RS_All_get();
  public static readonly char THOST_FTDC_RS_ByProduct = thostmdapiPINVOKE.THOST_FTDC_RS_ByProduct_get();
  /// <summary>
  /// RP has two fields; both suffixes start with By, which only shapes the names.
  /// </summary>
  public static readonly char THOST_FTDC_RP_ByVolume = thostmdapiPINVOKE.THOST_FTDC_RP_ByVolume_get();
  public static readonly char THOST_FTDC_RP_ByFeeOnHand = thostmdapiPINVOKE.THOST_FTDC_RP_ByFeeOnHand_get();
  /// <summary>
  /// RL runs from Level1 to Level9, nine fields. The digit in each name is not its value, and
  /// nothing here computes a level from a char or the other way round.
  /// </summary>
  public static readonly char THOST_FTDC_RL_Level1 = thostmdapiPINVOKE.THOST_FTDC_RL_Level1_get();
  public static readonly char THOST_FTDC_RL_Level2 = thostmdapiPINVOKE.THOST_FTDC_RL_Level2_get();
  public static readonly char THOST_FTDC_RL_Level3 = thostmdapiPINVOKE.THOST_FTDC_RL_Level3_get();
  public static readonly char THOST_FTDC_RL_Level4 = thostmdapiPINVOKE.THOST_FTDC_RL_Level4_get();
  public static readonly char THOST_FTDC_RL_Level5 = thostmdapiPINVOKE.THOST_FTDC_RL_Level5_get();
  public static readonly char THOST_FTDC_RL_Level6 = thostmdapiPINVOKE.THOST_FTDC_RL_Level6_get();
  public static readonly char THOST_FTDC_RL_Level7 = thostmdapiPINVOKE.THOST_FTDC_RL_Level7_get();
  public static readonly char THOST_FTDC_RL_Level8 = thostmdapiPINVOKE.THOST_FTDC_RL_Level8_get();
  public static readonly char THOST_FTDC_RL_Level9 = thostmdapiPINVOKE.THOST_FTDC_RL_Level9_get();
  /// <summary>
  /// RSD has two fields, ByPeriod and ByStandard.
  /// </summary>
  public static readonly char THOST_FTDC_RSD_ByPeriod = thostmdapiPINVOKE.THOST_FTDC_RSD_ByPeriod_get();
  public static readonly char THOST_FTDC_RSD_ByStandard = thostmdapiPINVOKE.THOST_FTDC_RSD_ByStandard_get();
  /// <summary>
  /// MT declares Out before In, the same order as TD and the reverse of FD and FMD. Declaration
  /// order has no effect on the chars returned.
  /// </summary>
  public static readonly char THOST_FTDC_MT_Out = thostmdapiPINVOKE.THOST_FTDC_MT_Out_get();
  public static readonly char THOST_FTDC_MT_In = thostmdapiPINVOKE.THOST_FTDC_MT_In_get();
  /// <summary>
  /// ISPI has three fields. Its MortgageRatio suffix also occurs in ESPI, as a different field with
  /// a different getter.
  /// </summary>
  public static readonly char THOST_FTDC_ISPI_MortgageRatio = thostmdapiPINVOKE.THOST_FTDC_ISPI_MortgageRatio_get();
  public static readonly char THOST_FTDC_ISPI_MarginWay = thostmdapiPINVOKE.THOST_FTDC_ISPI_MarginWay_get();
  public static readonly char THOST_FTDC_ISPI_BillDeposit = thostmdapiPINVOKE.THOST_FTDC_ISPI_BillDeposit_get();
  /// <summary>
  /// ESPI holds 11 fields, several with exchange abbreviations in the suffix. Those abbreviations
  /// are used exactly as they stand.
  /// </summary>
  public static readonly char THOST_FTDC_ESPI_MortgageRatio = thostmdapiPINVOKE.THOST_FTDC_ESPI_MortgageRatio_get();
  public static readonly char THOST_FTDC_ESPI_OtherFundItem = thostmdapiPINVOKE.THOST_FTDC_ESPI_OtherFundItem_get();
  public static readonly char THOST_FTDC_ESPI_OtherFundImport = thostmdapiPINVOKE.THOST_FTDC_ESPI_OtherFundImport_get();
  public static readonly char THOST_FTDC_ESPI_CFFEXMinPrepa = thostmdapiPINVOKE.THOST_FTDC_ESPI_CFFEXMinPrepa_get();
  public static readonly char THOST_FTDC_ESPI_CZCESettlementType = thostmdapiPINVOKE.THOST_FTDC_ESPI_CZCESettlementType_get();
  public static readonly char THOST_FTDC_ESPI_ExchDelivFeeMode = thostmdapiPINVOKE.THOST_FTDC_ESPI_ExchDelivFeeMode_get();
  public static readonly char THOST_FTDC_ESPI_DelivFeeMode = thostmdapiPINVOKE.THOST_FTDC_ESPI_DelivFeeMode_get();
  public static readonly char THOST_FTDC_ESPI_CZCEComMarginType = thostmdapiPINVOKE.THOST_FTDC_ESPI_CZCEComMarginType_get();
  public static readonly char THOST_FTDC_ESPI_DceComMarginType = thostmdapiPINVOKE.THOST_FTDC_ESPI_DceComMarginType_get();
  public static readonly char THOST_FTDC_ESPI_OptOutDisCountRate = thostmdapiPINVOKE.THOST_FTDC_ESPI_OptOutDisCountRate_get();
  public static readonly char THOST_FTDC_ESPI_OptMiniGuarantee = thostmdapiPINVOKE.THOST_FTDC_ESPI_OptMiniGuarantee_get();
  /// <summary>
  /// SPI holds 23 fields. Its CSRCData suffix also occurs in FI, and SPI_CSRCData and FI_CSRCData
  /// are separate reads.
  /// </summary>
  public static readonly char THOST_FTDC_SPI_InvestorIDMinLength = thostmdapiPINVOKE.THOST_FTDC_SPI_InvestorIDMinLength_get();
  public static readonly char THOST_FTDC_SPI_AccountIDMinLength = thostmdapiPINVOKE.THOST_FTDC_SPI_AccountIDMinLength_get();
  public static readonly char THOST_FTDC_SPI_UserRightLogon = thostmdapiPINVOKE.THOST_FTDC_SPI_UserRightLogon_get();
  public static readonly char THOST_FTDC_SPI_SettlementBillTrade = thostmdapiPINVOKE.THOST_FTDC_SPI_SettlementBillTrade_get();
  public static readonly char THOST_FTDC_SPI_TradingCode = thostmdapiPINVOKE.THOST_FTDC_SPI_TradingCode_get();
  public static readonly char THOST_FTDC_SPI_CheckFund = thostmdapiPINVOKE.THOST_FTDC_SPI_CheckFund_get();
  public static readonly char THOST_FTDC_SPI_CommModelRight = thostmdapiPINVOKE.THOST_FTDC_SPI_CommModelRight_get();
  public static readonly char THOST_FTDC_SPI_MarginModelRight = thostmdapiPINVOKE.THOST_FTDC_SPI_MarginModelRight_get();
  public static readonly char THOST_FTDC_SPI_IsStandardActive = thostmdapiPINVOKE.THOST_FTDC_SPI_IsStandardActive_get();
  public static readonly char THOST_FTDC_SPI_UploadSettlementFile = thostmdapiPINVOKE.THOST_FTDC_SPI_UploadSettlementFile_get();
  public static readonly char THOST_FTDC_SPI_DownloadCSRCFile = thostmdapiPINVOKE.THOST_FTDC_SPI_DownloadCSRCFile_get();
  public static readonly char THOST_FTDC_SPI_SettlementBillFile = thostmdapiPINVOKE.THOST_FTDC_SPI_SettlementBillFile_get();
  public static readonly char THOST_FTDC_SPI_CSRCOthersFile = thostmdapiPINVOKE.THOST_FTDC_SPI_CSRCOthersFile_get();
  public static readonly char THOST_FTDC_SPI_InvestorPhoto = thostmdapiPINVOKE.THOST_FTDC_SPI_InvestorPhoto_get();
  public static readonly char THOST_FTDC_SPI_CSRCData = thostmdapiPINVOKE.THOST_FTDC_SPI_CSRCData_get();
  public static readonly char THOST_FTDC_SPI_InvestorPwdModel = thostmdapiPINVOKE.THOST_FTDC_SPI_InvestorPwdModel_get();
  public static readonly char THOST_FTDC_SPI_CFFEXInvestorSettleFile = thostmdapiPINVOKE.THOST_FTDC_SPI_CFFEXInvestorSettleFile_get();
  public static readonly char THOST_FTDC_SPI_InvestorIDType = thostmdapiPINVOKE.THOST_FTDC_SPI_InvestorIDType_get();
  public static readonly char THOST_FTDC_SPI_FreezeMaxReMain = thostmdapiPINVOKE.THOST_FTDC_SPI_FreezeMaxReMain_get();
  public static readonly char THOST_FTDC_SPI_IsSync = thostmdapiPINVOKE.THOST_FTDC_SPI_IsSync_get();
  public static readonly char THOST_FTDC_SPI_RelieveOpenLimit = thostmdapiPINVOKE.THOST_FTDC_SPI_RelieveOpenLimit_get();
  public static readonly char THOST_FTDC_SPI_IsStandardFreeze = thostmdapiPINVOKE.THOST_FTDC_SPI_IsStandardFreeze_get();
  public static readonly char THOST_FTDC_SPI_CZCENormalProductHedge = thostmdapiPINVOKE.THOST_FTDC_SPI_CZCENormalProductHedge_get();
  /// <summary>
  /// TPID is the largest block after BFC, with 26 fields. Its getters run one after another like
  /// the rest, so a slow getter here delays the first use of the type by that much.
  /// </summary>
  public static readonly char THOST_FTDC_TPID_EncryptionStandard = thostmdapiPINVOKE.THOST_FTDC_TPID_EncryptionStandard_get();
  public static readonly char THOST_FTDC_TPID_RiskMode = thostmdapiPINVOKE.THOST_FTDC_TPID_RiskMode_get();
  public static readonly char THOST_FTDC_TPID_RiskModeGlobal = thostmdapiPINVOKE.THOST_FTDC_TPID_RiskModeGlobal_get();
  public static readonly char THOST_FTDC_TPID_modeEncode = thostmdapiPINVOKE.THOST_FTDC_TPID_modeEncode_get();
  public static readonly char THOST_FTDC_TPID_tickMode = thostmdapiPINVOKE.THOST_FTDC_TPID_tickMode_get();
  public static readonly char THOST_FTDC_TPID_SingleUserSessionMaxNum = thostmdapiPINVOKE.THOST_FTDC_TPID_SingleUserSessionMaxNum_get();
  public static readonly char THOST_FTDC_TPID_LoginFailMaxNum = thostmdapiPINVOKE.THOST_FTDC_TPID_LoginFailMaxNum_get();
  public static readonly char THOST_FTDC_TPID_IsAuthForce = thostmdapiPINVOKE.THOST_FTDC_TPID_IsAuthForce_get();
  public static readonly char THOST_FTDC_TPID_IsPosiFreeze = thostmdapiPINVOKE.THOST_FTDC_TPID_IsPosiFreeze_get();
  public static readonly char THOST_FTDC_TPID_IsPosiLimit = thostmdapiPINVOKE.THOST_FTDC_TPID_IsPosiLimit_get();
  public static readonly char THOST_FTDC_TPID_ForQuoteTimeInterval = thostmdapiPINVOKE.THOST_FTDC_TPID_ForQuoteTimeInterval_get();
  public static readonly char THOST_FTDC_TPID_IsFuturePosiLimit = thostmdapiPINVOKE.THOST_FTDC_TPID_IsFuturePosiLimit_get();
  public static readonly char THOST_FTDC_TPID_IsFutureOrderFreq = thostmdapiPINVOKE.THOST_FTDC_TPID_IsFutureOrderFreq_get();
  public static readonly char THOST_FTDC_TPID_IsExecOrderProfit = thostmdapiPINVOKE.THOST_FTDC_TPID_IsExecOrderProfit_get();
  public static readonly char THOST_FTDC_TPID_IsCheckBankAcc = thostmdapiPINVOKE.THOST_FTDC_TPID_IsCheckBankAcc_get();
  public static readonly char THOST_FTDC_TPID_PasswordDeadLine = thostmdapiPINVOKE.THOST_FTDC_TPID_PasswordDeadLine_get();
  public static readonly char THOST_FTDC_TPID_IsStrongPassword = thostmdapiPINVOKE.THOST_FTDC_TPID_IsStrongPassword_get();
  public static readonly char THOST_FTDC_TPID_BalanceMorgage = thostmdapiPINVOKE.THOST_FTDC_TPID_BalanceMorgage_get();
  public static readonly char THOST_FTDC_TPID_MinPwdLen = thostmdapiPINVOKE.THOST_FTDC_TPID_MinPwdLen_get();
  public static readonly char THOST_FTDC_TPID_LoginFailMaxNumForIP = thostmdapiPINVOKE.THOST_FTDC_TPID_LoginFailMaxNumForIP_get();
  public static readonly char THOST_FTDC_TPID_PasswordPeriod = thostmdapiPINVOKE.THOST_FTDC_TPID_PasswordPeriod_get();
  public static readonly char THOST_FTDC_TPID_PwdHistoryCmp = thostmdapiPINVOKE.THOST_FTDC_TPID_PwdHistoryCmp_get();
  public static readonly char THOST_FTDC_TPID_TranferChkProperty = thostmdapiPINVOKE.THOST_FTDC_TPID_TranferChkProperty_get();
  public static readonly char THOST_FTDC_TPID_TradeChkPhase = thostmdapiPINVOKE.THOST_FTDC_TPID_TradeChkPhase_get();
  public static readonly char THOST_FTDC_TPID_TradeChkPriceVol = thostmdapiPINVOKE.THOST_FTDC_TPID_TradeChkPriceVol_get();
  public static readonly char THOST_FTDC_TPID_NewBESMarginAlgo = thostmdapiPINVOKE.THOST_FTDC_TPID_NewBESMarginAlgo_get();
  /// <summary>
  /// FI holds 12 fields. CZCEClose and CZCENoClose are two getters, so neither is derived from the
  /// other.
  /// </summary>
  public static readonly char THOST_FTDC_FI_SettlementFund = thostmdapiPINVOKE.THOST_FTDC_FI_SettlementFund_get();
  public static readonly char THOST_FTDC_FI_Trade = thostmdapiPINVOKE.THOST_FTDC_FI_Trade_get();
  public static readonly char THOST_FTDC_FI_InvestorPosition = thostmdapiPINVOKE.THOST_FTDC_FI_InvestorPosition_get();
  public static readonly char THOST_FTDC_FI_SubEntryFund = thostmdapiPINVOKE.THOST_FTDC_FI_SubEntryFund_get();
  public static readonly char THOST_FTDC_FI_CZCECombinationPos = thostmdapiPINVOKE.THOST_FTDC_FI_CZCECombinationPos_get();
  public static readonly char THOST_FTDC_FI_CSRCData = thostmdapiPINVOKE.THOST_FTDC_FI_CSRCData_get();
  public static readonly char THOST_FTDC_FI_CZCEClose = thostmdapiPINVOKE.THOST_FTDC_FI_CZCEClose_get();
  public static readonly char THOST_FTDC_FI_CZCENoClose = thostmdapiPINVOKE.THOST_FTDC_FI_CZCENoClose_get();
  public static readonly char THOST_FTDC_FI_PositionDtl = thostmdapiPINVOKE.THOST_FTDC_FI_PositionDtl_get();
  public static readonly char THOST_FTDC_FI_OptionStrike = thostmdapiPINVOKE.THOST_FTDC_FI_OptionStrike_get();
  public static readonly char THOST_FTDC_FI_SettlementPriceComparison = thostmdapiPINVOKE.THOST_FTDC_FI_SettlementPriceComparison_get();
  public static readonly char THOST_FTDC_FI_NonTradePosChange = thostmdapiPINVOKE.THOST_FTDC_FI_NonTradePosChange_get();
  /// <summary>
  /// FUT has two fields, Settlement and Check.
  /// </summary>
  public static readonly char THOST_FTDC_FUT_Settlement = thostmdapiPINVOKE.THOST_FTDC_FUT_Settlement_get();
  public static readonly char THOST_FTDC_FUT_Check = thostmdapiPINVOKE.THOST_FTDC_FUT_Check_get();
  /// <summary>
  /// FFT holds three fields. EFT below also has a DBF member, and FFT_DBF and EFT_DBF are
  /// independent.
  /// </summary>
  public static readonly char THOST_FTDC_FFT_Txt = thostmdapiPINVOKE.THOST_FTDC_FFT_Txt_get();
  public static readonly char THOST_FTDC_FFT_Zip = thostmdapiPINVOKE.THOST_FTDC_FFT_Zip_get();
  public static readonly char THOST_FTDC_FFT_DBF = thostmdapiPINVOKE.THOST_FTDC_FFT_DBF_get();
  /// <summary>
  /// FUS holds five fields, with Succeed, PartSucceed and Failed forms of Upload and Load.
  /// </summary>
  public static readonly char THOST_FTDC_FUS_SucceedUpload = thostmdapiPINVOKE.THOST_FTDC_FUS_SucceedUpload_get();
  public static readonly char THOST_FTDC_FUS_FailedUpload = thostmdapiPINVOKE.THOST_FTDC_FUS_FailedUpload_get();
  public static readonly char THOST_FTDC_FUS_SucceedLoad = thostmdapiPINVOKE.THOST_FTDC_FUS_SucceedLoad_get();
  public static readonly char THOST_FTDC_FUS_PartSucceedLoad = thostmdapiPINVOKE.THOST_FTDC_FUS_PartSucceedLoad_get();
  public static readonly char THOST_FTDC_FUS_FailedLoad = thostmdapiPINVOKE.THOST_FTDC_FUS_FailedLoad_get();
  /// <summary>
  /// TD is declared twice: this Out and In pair, and a later three-field block with ALL, TRADE and
  /// UNTRADE. The shared tag does not make the five fields one set.
  /// </summary>
  public static readonly char THOST_FTDC_TD_Out = thostmdapiPINVOKE.THOST_FTDC_TD_Out_get();
  public static readonly char THOST_FTDC_TD_In = thostmdapiPINVOKE.THOST_FTDC_TD_In_get();
  /// <summary>
  /// SC has two fields, NoSpecialRule and NoSpringFestival.
  /// </summary>
  public static readonly char THOST_FTDC_SC_NoSpecialRule = thostmdapiPINVOKE.THOST_FTDC_SC_NoSpecialRule_get();
  public static readonly char THOST_FTDC_SC_NoSpringFestival = thostmdapiPINVOKE.THOST_FTDC_SC_NoSpringFestival_get();
  /// <summary>
  /// IPT has two fields, LastSettlement and LaseClose, written exactly as declared.
  /// </summary>
  public static readonly char THOST_FTDC_IPT_LastSettlement = thostmdapiPINVOKE.THOST_FTDC_IPT_LastSettlement_get();
  public static readonly char THOST_FTDC_IPT_LaseClose = thostmdapiPINVOKE.THOST_FTDC_IPT_LaseClose_get();
  /// <summary>
  /// PLP holds three fields. Active and NonActive come from separate getters, so neither is defined
  /// as the negation of the other.
  /// </summary>
  public static readonly char THOST_FTDC_PLP_Active = thostmdapiPINVOKE.THOST_FTDC_PLP_Active_get();
  public static readonly char THOST_FTDC_PLP_NonActive = thostmdapiPINVOKE.THOST_FTDC_PLP_NonActive_get();
  public static readonly char THOST_FTDC_PLP_Canceled = thostmdapiPINVOKE.THOST_FTDC_PLP_Canceled_get();
  /// <summary>
  /// DM has two fields, CashDeliv and CommodityDeliv.
  /// </summary>
  public static readonly char THOST_FTDC_DM_CashDeliv = thostmdapiPINVOKE.THOST_FTDC_DM_CashDeliv_get();
  public static readonly char THOST_FTDC_DM_CommodityDeliv = thostmdapiPINVOKE.THOST_FTDC_DM_CommodityDeliv_get();
  /// <summary>
  /// FIOT holds FundIO, Transfer and SwapCurrency. FIOTEN repeats all three and CFIOT repeats
  /// FundIO and SwapCurrency, each through its own getter.
  /// </summary>
  public static readonly char THOST_FTDC_FIOT_FundIO = thostmdapiPINVOKE.THOST_FTDC_FIOT_FundIO_get();
  public static readonly char THOST_FTDC_FIOT_Transfer = thostmdapiPINVOKE.THOST_FTDC_FIOT_Transfer_get();
  public static readonly char THOST_FTDC_FIOT_SwapCurrency = thostmdapiPINVOKE.THOST_FTDC_FIOT_SwapCurrency_get();
  /// <summary>
  /// FT's four suffixes match FTEN's four in the same order. They are still eight separate fields.
  /// </summary>
  public static readonly char THOST_FTDC_FT_Deposite = thostmdapiPINVOKE.THOST_FTDC_FT_Deposite_get();
  public static readonly char THOST_FTDC_FT_ItemFund = thostmdapiPINVOKE.THOST_FTDC_FT_ItemFund_get();
  public static readonly char THOST_FTDC_FT_Company = thostmdapiPINVOKE.THOST_FTDC_FT_Company_get();
  public static readonly char THOST_FTDC_FT_InnerTransfer = thostmdapiPINVOKE.THOST_FTDC_FT_InnerTransfer_get();
  /// <summary>
  /// FD declares In then Out, matching FDEN, FMD and FMDEN. MT and the first TD block use the
  /// opposite order, which shows only in the declarations.
  /// </summary>
  public static readonly char THOST_FTDC_FD_In = thostmdapiPINVOKE.THOST_FTDC_FD_In_get();
  public static readonly char THOST_FTDC_FD_Out = thostmdapiPINVOKE.THOST_FTDC_FD_Out_get();
  /// <summary>
  /// FS has three fields: Record, Check and Charge.
  /// </summary>
  public static readonly char THOST_FTDC_FS_Record = thostmdapiPINVOKE.THOST_FTDC_FS_Record_get();
  public static readonly char THOST_FTDC_FS_Check = thostmdapiPINVOKE.THOST_FTDC_FS_Check_get();
  public static readonly char THOST_FTDC_FS_Charge = thostmdapiPINVOKE.THOST_FTDC_FS_Charge_get();
  /// <summary>
  /// PS is declared twice: None, Publishing and Published here, and a lower-case tradeable and
  /// untradeable pair later. The two blocks share a tag but nothing else.
  /// </summary>
  public static readonly char THOST_FTDC_PS_None = thostmdapiPINVOKE.THOST_FTDC_PS_None_get();
  public static readonly char THOST_FTDC_PS_Publishing = thostmdapiPINVOKE.THOST_FTDC_PS_Publishing_get();
  public static readonly char THOST_FTDC_PS_Published = thostmdapiPINVOKE.THOST_FTDC_PS_Published_get();
  /// <summary>
  /// ES holds seven fields, including both Initialize and Initialized, and both Close and Closed.
  /// Each is its own read.
  /// </summary>
  public static readonly char THOST_FTDC_ES_NonActive = thostmdapiPINVOKE.THOST_FTDC_ES_NonActive_get();
  public static readonly char THOST_FTDC_ES_Startup = thostmdapiPINVOKE.THOST_FTDC_ES_Startup_get();
  public static readonly char THOST_FTDC_ES_Initialize = thostmdapiPINVOKE.THOST_FTDC_ES_Initialize_get();
  public static readonly char THOST_FTDC_ES_Initialized = thostmdapiPINVOKE.THOST_FTDC_ES_Initialized_get();
  public static readonly char THOST_FTDC_ES_Close = thostmdapiPINVOKE.THOST_FTDC_ES_Close_get();
  public static readonly char THOST_FTDC_ES_Closed = thostmdapiPINVOKE.THOST_FTDC_ES_Closed_get();
  public static readonly char THOST_FTDC_ES_Settlement = thostmdapiPINVOKE.THOST_FTDC_ES_Settlement_get();
  /// <summary>
  /// STS holds four fields. SDS further down repeats Initialize, Settlementing and Settlemented
  /// without Finished.
  /// </summary>
  public static readonly char THOST_FTDC_STS_Initialize = thostmdapiPINVOKE.THOST_FTDC_STS_Initialize_get();
  public static readonly char THOST_FTDC_STS_Settlementing = thostmdapiPINVOKE.THOST_FTDC_STS_Settlementing_get();
  public static readonly char THOST_FTDC_STS_Settlemented = thostmdapiPINVOKE.THOST_FTDC_STS_Settlemented_get();
  public static readonly char THOST_FTDC_STS_Finished = thostmdapiPINVOKE.THOST_FTDC_STS_Finished_get();
  /// <summary>
  /// CT holds five fields. CfMMCCT, CACT, AMCT and CUSTT reuse some of its suffixes under their own
  /// getters.
  /// </summary>
  public static readonly char THOST_FTDC_CT_Person = thostmdapiPINVOKE.THOST_FTDC_CT_Person_get();
  public static readonly char THOST_FTDC_CT_Company = thostmdapiPINVOKE.THOST_FTDC_CT_Company_get();
  public static readonly char THOST_FTDC_CT_Fund = thostmdapiPINVOKE.THOST_FTDC_CT_Fund_get();
  public static readonly char THOST_FTDC_CT_SpecialOrgan = thostmdapiPINVOKE.THOST_FTDC_CT_SpecialOrgan_get();
  public static readonly char THOST_FTDC_CT_Asset = thostmdapiPINVOKE.THOST_FTDC_CT_Asset_get();
  /// <summary>
  /// BT is declared three times: Trade and TradeSettle here, Request, Response and Notice later,
  /// and Profit, Loss and Other after that. Eight fields share the tag, and no one block is the
  /// full BT set.
  /// </summary>
  public static readonly char THOST_FTDC_BT_Trade = thostmdapiPINVOKE.THOST_FTDC_BT_Trade_get();
  public static readonly char THOST_FTDC_BT_TradeSettle = thostmdapiPINVOKE.THOST_FTDC_BT_TradeSettle_get();
  /// <summary>
  /// FAS holds eight fields in one block, from Low to FixFee, with no sub-grouping in code.
  /// </summary>
  public static readonly char THOST_FTDC_FAS_Low = thostmdapiPINVOKE.THOST_FTDC_FAS_Low_get();
  public static readonly char THOST_FTDC_FAS_Normal = thostmdapiPINVOKE.THOST_FTDC_FAS_Normal_get();
  public static readonly char THOST_FTDC_FAS_Focus = thostmdapiPINVOKE.THOST_FTDC_FAS_Focus_get();
  public static readonly char THOST_FTDC_FAS_Risk = thostmdapiPINVOKE.THOST_FTDC_FAS_Risk_get();
  public static readonly char THOST_FTDC_FAS_ByTrade = thostmdapiPINVOKE.THOST_FTDC_FAS_ByTrade_get();
  public static readonly char THOST_FTDC_FAS_ByDeliv = thostmdapiPINVOKE.THOST_FTDC_FAS_ByDeliv_get();
  public static readonly char THOST_FTDC_FAS_None = thostmdapiPINVOKE.THOST_FTDC_FAS_None_get();
  public static readonly char THOST_FTDC_FAS_FixFee = thostmdapiPINVOKE.THOST_FTDC_FAS_FixFee_get();
  /// <summary>
  /// PWDT has two fields, Trade and Account.
  /// </summary>
  public static readonly char THOST_FTDC_PWDT_Trade = thostmdapiPINVOKE.THOST_FTDC_PWDT_Trade_get();
  public static readonly char THOST_FTDC_PWDT_Account = thostmdapiPINVOKE.THOST_FTDC_PWDT_Account_get();
  /// <summary>
  /// AG holds four fields, from All through OnlyLost and OnlyGain to None.
  /// </summary>
  public static readonly char THOST_FTDC_AG_All = thostmdapiPINVOKE.THOST_FTDC_AG_All_get();
  public static readonly char THOST_FTDC_AG_OnlyLost = thostmdapiPINVOKE.THOST_FTDC_AG_OnlyLost_get();
  public static readonly char THOST_FTDC_AG_OnlyGain = thostmdapiPINVOKE.THOST_FTDC_AG_OnlyGain_get();
  public static readonly char THOST_FTDC_AG_None = thostmdapiPINVOKE.THOST_FTDC_AG_None_get();
  /// <summary>
  /// ICP has two fields, Include and NotInclude, read independently.
  /// </summary>
  public static readonly char THOST_FTDC_ICP_Include = thostmdapiPINVOKE.THOST_FTDC_ICP_Include_get();
  public static readonly char THOST_FTDC_ICP_NotInclude = thostmdapiPINVOKE.THOST_FTDC_ICP_NotInclude_get();
  /// <summary>
  /// AWT holds three fields: Enable, Disable and NoHoldEnable.
  /// </summary>
  public static readonly char THOST_FTDC_AWT_Enable = thostmdapiPINVOKE.THOST_FTDC_AWT_Enable_get();
  public static readonly char THOST_FTDC_AWT_Disable = thostmdapiPINVOKE.THOST_FTDC_AWT_Disable_get();
  public static readonly char THOST_FTDC_AWT_NoHoldEnable = thostmdapiPINVOKE.THOST_FTDC_AWT_NoHoldEnable_get();
  /// <summary>
  /// FPWD has two fields, UnCheck and Check.
  /// </summary>
  public static readonly char THOST_FTDC_FPWD_UnCheck = thostmdapiPINVOKE.THOST_FTDC_FPWD_UnCheck_get();
  public static readonly char THOST_FTDC_FPWD_Check = thostmdapiPINVOKE.THOST_FTDC_FPWD_Check_get();
  /// <summary>
  /// TT has two fields. FBTTD and FBTUET carry similar suffixes with From in front, as fields of
  /// their own.
  /// </summary>
  public static readonly char THOST_FTDC_TT_BankToFuture = thostmdapiPINVOKE.THOST_FTDC_TT_BankToFuture_get();
  public static readonly char THOST_FTDC_TT_FutureToBank = thostmdapiPINVOKE.THOST_FTDC_TT_FutureToBank_get();
  /// <summary>
  /// TVF holds Invalid, Valid and Reverse. AVAF uses Invalid, Valid and Repeal under different
  /// getters.
  /// </summary>
  public static readonly char THOST_FTDC_TVF_Invalid = thostmdapiPINVOKE.THOST_FTDC_TVF_Invalid_get();
  public static readonly char THOST_FTDC_TVF_Valid = thostmdapiPINVOKE.THOST_FTDC_TVF_Valid_get();
  public static readonly char THOST_FTDC_TVF_Reverse = thostmdapiPINVOKE.THOST_FTDC_TVF_Reverse_get();
  /// <summary>
  /// RN has three fields with two-letter suffixes, used as they stand.
  /// </summary>
  public static readonly char THOST_FTDC_RN_CD = thostmdapiPINVOKE.THOST_FTDC_RN_CD_get();
  public static readonly char THOST_FTDC_RN_ZT = thostmdapiPINVOKE.THOST_FTDC_RN_ZT_get();
  public static readonly char THOST_FTDC_RN_QT = thostmdapiPINVOKE.THOST_FTDC_RN_QT_get();
  /// <summary>
  /// SEX holds three fields. GD below is a separate three-field block with different suffixes.
  /// </summary>
  public static readonly char THOST_FTDC_SEX_None = thostmdapiPINVOKE.THOST_FTDC_SEX_None_get();
  public static readonly char THOST_FTDC_SEX_Man = thostmdapiPINVOKE.THOST_FTDC_SEX_Man_get();
  public static readonly char THOST_FTDC_SEX_Woman = thostmdapiPINVOKE.THOST_FTDC_SEX_Woman_get();
  /// <summary>
  /// UT has three fields: Investor, Operator and SuperUser.
  /// </summary>
  public static readonly char THOST_FTDC_UT_Investor = thostmdapiPINVOKE.THOST_FTDC_UT_Investor_get();
  public static readonly char THOST_FTDC_UT_Operator = thostmdapiPINVOKE.THOST_FTDC_UT_Operator_get();
  public static readonly char THOST_FTDC_UT_SuperUser = thostmdapiPINVOKE.THOST_FTDC_UT_SuperUser_get();
  /// <summary>
  /// RATETYPE is a one-field block. Its single getter is the only source of the char, and there is
  /// no second member for a code to match.
  /// </summary>
  public static readonly char THOST_FTDC_RATETYPE_MarginRate = thostmdapiPINVOKE.THOST_FTDC_RATETYPE_MarginRate_get();
  /// <summary>
  /// NOTETYPE holds six fields, all under a tag with no short form, written out in full.
  /// </summary>
  public static readonly char THOST_FTDC_NOTETYPE_TradeSettleBill = thostmdapiPINVOKE.THOST_FTDC_NOTETYPE_TradeSettleBill_get();
  public static readonly char THOST_FTDC_NOTETYPE_TradeSettleMonth = thostmdapiPINVOKE.THOST_FTDC_NOTETYPE_TradeSettleMonth_get();
  public static readonly char THOST_FTDC_NOTETYPE_CallMarginNotes = thostmdapiPINVOKE.THOST_FTDC_NOTETYPE_CallMarginNotes_get();
  public static readonly char THOST_FTDC_NOTETYPE_ForceCloseNotes = thostmdapiPINVOKE.THOST_FTDC_NOTETYPE_ForceCloseNotes_get();
  public static readonly char THOST_FTDC_NOTETYPE_TradeNotes = thostmdapiPINVOKE.THOST_FTDC_NOTETYPE_TradeNotes_get();
  public static readonly char THOST_FTDC_NOTETYPE_DelivNotes = thostmdapiPINVOKE.THOST_FTDC_NOTETYPE_DelivNotes_get();
  /// <summary>
  /// SBS has two fields, Day and Volume. SBS_Day and ST_Day are distinct fields.
  /// </summary>
  public static readonly char THOST_FTDC_SBS_Day = thostmdapiPINVOKE.THOST_FTDC_SBS_Day_get();
  public static readonly char THOST_FTDC_SBS_Volume = thostmdapiPINVOKE.THOST_FTDC_SBS_Volume_get();
  /// <summary>
  /// ST has two fields, Day and Month.
  /// </summary>
  public static readonly char THOST_FTDC_ST_Day = thostmdapiPINVOKE.THOST_FTDC_ST_Day_get();
  public static readonly char THOST_FTDC_ST_Month = thostmdapiPINVOKE.THOST_FTDC_ST_Month_get();
  /// <summary>
  /// URT holds five fields, one of which shares its EMail suffix with RNM_EMail.
  /// </summary>
  public static readonly char THOST_FTDC_URT_Logon = thostmdapiPINVOKE.THOST_FTDC_URT_Logon_get();
  public static readonly char THOST_FTDC_URT_Transfer = thostmdapiPINVOKE.THOST_FTDC_URT_Transfer_get();
  public static readonly char THOST_FTDC_URT_EMail = thostmdapiPINVOKE.THOST_FTDC_URT_EMail_get();
  public static readonly char THOST_FTDC_URT_Fax = thostmdapiPINVOKE.THOST_FTDC_URT_Fax_get();
  public static readonly char THOST_FTDC_URT_ConditionOrder = thostmdapiPINVOKE.THOST_FTDC_URT_ConditionOrder_get();
  /// <summary>
  /// MPT holds four fields. MPT_OpenPrice and ORPT_OpenPrice are separate reads.
  /// </summary>
  public static readonly char THOST_FTDC_MPT_PreSettlementPrice = thostmdapiPINVOKE.THOST_FTDC_MPT_PreSettlementPrice_get();
  public static readonly char THOST_FTDC_MPT_SettlementPrice = thostmdapiPINVOKE.THOST_FTDC_MPT_SettlementPrice_get();
  public static readonly char THOST_FTDC_MPT_AveragePrice = thostmdapiPINVOKE.THOST_FTDC_MPT_AveragePrice_get();
  public static readonly char THOST_FTDC_MPT_OpenPrice = thostmdapiPINVOKE.THOST_FTDC_MPT_OpenPrice_get();
  /// <summary>
  /// BGS has three fields: None, NoGenerated and Generated.
  /// </summary>
  public static readonly char THOST_FTDC_BGS_None = thostmdapiPINVOKE.THOST_FTDC_BGS_None_get();
  public static readonly char THOST_FTDC_BGS_NoGenerated = thostmdapiPINVOKE.THOST_FTDC_BGS_NoGenerated_get();
  public static readonly char THOST_FTDC_BGS_Generated = thostmdapiPINVOKE.THOST_FTDC_BGS_Generated_get();
  /// <summary>
  /// AT has two fields, HandlePositionAlgo and FindMarginRateAlgo.
  /// </summary>
  public static readonly char THOST_FTDC_AT_HandlePositionAlgo = thostmdapiPINVOKE.THOST_FTDC_AT_HandlePositionAlgo_get();
  public static readonly char THOST_FTDC_AT_FindMarginRateAlgo = thostmdapiPINVOKE.THOST_FTDC_AT_FindMarginRateAlgo_get();
  /// <summary>
  /// HPA, FMRA and HTAA each declare Base, DCE and CZCE, which is nine distinct fields in all.
  /// </summary>
  public static readonly char THOST_FTDC_HPA_Base = thostmdapiPINVOKE.THOST_FTDC_HPA_Base_get();
  public static readonly char THOST_FTDC_HPA_DCE = thostmdapiPINVOKE.THOST_FTDC_HPA_DCE_get();
  public static readonly char THOST_FTDC_HPA_CZCE = thostmdapiPINVOKE.THOST_FTDC_HPA_CZCE_get();
  /// <summary>
  /// FMRA repeats HPA's three suffixes through its own three getters.
  /// </summary>
  public static readonly char THOST_FTDC_FMRA_Base = thostmdapiPINVOKE.THOST_FTDC_FMRA_Base_get();
  public static readonly char THOST_FTDC_FMRA_DCE = thostmdapiPINVOKE.THOST_FTDC_FMRA_DCE_get();
  public static readonly char THOST_FTDC_FMRA_CZCE = thostmdapiPINVOKE.THOST_FTDC_FMRA_CZCE_get();
  /// <summary>
  /// HTAA is the third Base, DCE, CZCE triple, independent of the two above.
  /// </summary>
  public static readonly char THOST_FTDC_HTAA_Base = thostmdapiPINVOKE.THOST_FTDC_HTAA_Base_get();
  public static readonly char THOST_FTDC_HTAA_DCE = thostmdapiPINVOKE.THOST_FTDC_HTAA_DCE_get();
  public static readonly char THOST_FTDC_HTAA_CZCE = thostmdapiPINVOKE.THOST_FTDC_HTAA_CZCE_get();
  /// <summary>
  /// PST holds 14 fields. Four start their suffix with Trustee, a grouping that exists only in the
  /// names.
  /// </summary>
  public static readonly char THOST_FTDC_PST_Order = thostmdapiPINVOKE.THOST_FTDC_PST_Order_get();
  public static readonly char THOST_FTDC_PST_Open = thostmdapiPINVOKE.THOST_FTDC_PST_Open_get();
  public static readonly char THOST_FTDC_PST_Fund = thostmdapiPINVOKE.THOST_FTDC_PST_Fund_get();
  public static readonly char THOST_FTDC_PST_Settlement = thostmdapiPINVOKE.THOST_FTDC_PST_Settlement_get();
  public static readonly char THOST_FTDC_PST_Company = thostmdapiPINVOKE.THOST_FTDC_PST_Company_get();
  public static readonly char THOST_FTDC_PST_Corporation = thostmdapiPINVOKE.THOST_FTDC_PST_Corporation_get();
  public static readonly char THOST_FTDC_PST_LinkMan = thostmdapiPINVOKE.THOST_FTDC_PST_LinkMan_get();
  public static readonly char THOST_FTDC_PST_Ledger = thostmdapiPINVOKE.THOST_FTDC_PST_Ledger_get();
  public static readonly char THOST_FTDC_PST_Trustee = thostmdapiPINVOKE.THOST_FTDC_PST_Trustee_get();
  public static readonly char THOST_FTDC_PST_TrusteeCorporation = thostmdapiPINVOKE.THOST_FTDC_PST_TrusteeCorporation_get();
  public static readonly char THOST_FTDC_PST_TrusteeOpen = thostmdapiPINVOKE.THOST_FTDC_PST_TrusteeOpen_get();
  public static readonly char THOST_FTDC_PST_TrusteeContact = thostmdapiPINVOKE.THOST_FTDC_PST_TrusteeContact_get();
  public static readonly char THOST_FTDC_PST_ForeignerRefer = thostmdapiPINVOKE.THOST_FTDC_PST_ForeignerRefer_get();
  public static readonly char THOST_FTDC_PST_CorporationRefer = thostmdapiPINVOKE.THOST_FTDC_PST_CorporationRefer_get();
  /// <summary>
  /// QIR is the third All, Group, Single triple after IR and DR, again with separate getters.
  /// </summary>
  public static readonly char THOST_FTDC_QIR_All = thostmdapiPINVOKE.THOST_FTDC_QIR_All_get();
  public static readonly char THOST_FTDC_QIR_Group = thostmdapiPINVOKE.THOST_FTDC_QIR_Group_get();
  public static readonly char THOST_FTDC_QIR_Single = thostmdapiPINVOKE.THOST_FTDC_QIR_Single_get();
  /// <summary>
  /// IRS holds five fields. NC later reuses Warn, Call, Force and Exception as its own members.
  /// </summary>
  public static readonly char THOST_FTDC_IRS_Normal = thostmdapiPINVOKE.THOST_FTDC_IRS_Normal_get();
  public static readonly char THOST_FTDC_IRS_Warn = thostmdapiPINVOKE.THOST_FTDC_IRS_Warn_get();
  public static readonly char THOST_FTDC_IRS_Call = thostmdapiPINVOKE.THOST_FTDC_IRS_Call_get();
  public static readonly char THOST_FTDC_IRS_Force = thostmdapiPINVOKE.THOST_FTDC_IRS_Force_get();
  public static readonly char THOST_FTDC_IRS_Exception = thostmdapiPINVOKE.THOST_FTDC_IRS_Exception_get();
  /// <summary>
  /// UET holds ten fields. UpdatePassword and UpdateTradingAccountPassword are distinct members,
  /// not one value with a variant.
  /// </summary>
  public static readonly char THOST_FTDC_UET_Login = thostmdapiPINVOKE.THOST_FTDC_UET_Login_get();
  public static readonly char THOST_FTDC_UET_Logout = thostmdapiPINVOKE.THOST_FTDC_UET_Logout_get();
  public static readonly char THOST_FTDC_UET_Trading = thostmdapiPINVOKE.THOST_FTDC_UET_Trading_get();
  public static readonly char THOST_FTDC_UET_TradingError = thostmdapiPINVOKE.THOST_FTDC_UET_TradingError_get();
  public static readonly char THOST_FTDC_UET_UpdatePassword = thostmdapiPINVOKE.THOST_FTDC_UET_UpdatePassword_get();
  public static readonly char THOST_FTDC_UET_Authenticate = thostmdapiPINVOKE.THOST_FTDC_UET_Authenticate_get();
  public static readonly char THOST_FTDC_UET_SubmitSysInfo = thostmdapiPINVOKE.THOST_FTDC_UET_SubmitSysInfo_get();
  public static readonly char THOST_FTDC_UET_Transfer = thostmdapiPINVOKE.THOST_FTDC_UET_Transfer_get();
  public static readonly char THOST_FTDC_UET_Other = thostmdapiPINVOKE.THOST_FTDC_UET_Other_get();
  public static readonly char THOST_FTDC_UET_UpdateTradingAccountPassword = thostmdapiPINVOKE.THOST_FTDC_UET_UpdateTradingAccountPassword_get();
  /// <summary>
  /// ICS has two fields, Close and CloseToday. OF and OFEN also declare those suffixes, each with
  /// its own getter.
  /// </summary>
  public static readonly char THOST_FTDC_ICS_Close = thostmdapiPINVOKE.THOST_FTDC_ICS_Close_get();
  public static readonly char THOST_FTDC_ICS_CloseToday = thostmdapiPINVOKE.THOST_FTDC_ICS_CloseToday_get();
  /// <summary>
  /// SM is declared twice: Non, Instrument, Product and Investor here, and Normal, Emerge and
  /// Restore later. Seven fields share the tag across the two blocks.
  /// </summary>
  public static readonly char THOST_FTDC_SM_Non = thostmdapiPINVOKE.THOST_FTDC_SM_Non_get();
  public static readonly char THOST_FTDC_SM_Instrument = thostmdapiPINVOKE.THOST_FTDC_SM_Instrument_get();
  public static readonly char THOST_FTDC_SM_Product = thostmdapiPINVOKE.THOST_FTDC_SM_Product_get();
  public static readonly char THOST_FTDC_SM_Investor = thostmdapiPINVOKE.THOST_FTDC_SM_Investor_get();
  /// <summary>
  /// PAOS holds NotSend, Send and Deleted.
  /// </summary>
  public static readonly char THOST_FTDC_PAOS_NotSend = thostmdapiPINVOKE.THOST_FTDC_PAOS_NotSend_get();
  public static readonly char THOST_FTDC_PAOS_Send = thostmdapiPINVOKE.THOST_FTDC_PAOS_Send_get();
  public static readonly char THOST_FTDC_PAOS_Deleted = thostmdapiPINVOKE.THOST_FTDC_PAOS_Deleted_get();
  /// <summary>
  /// VDS has two fields, Dealing and DeaclSucceed, written exactly as declared.
  /// </summary>
  public static readonly char THOST_FTDC_VDS_Dealing = thostmdapiPINVOKE.THOST_FTDC_VDS_Dealing_get();
  public static readonly char THOST_FTDC_VDS_DeaclSucceed = thostmdapiPINVOKE.THOST_FTDC_VDS_DeaclSucceed_get();
  /// <summary>
  /// ORGS holds three fields with suffixes that are used exactly as they stand.
  /// </summary>
  public static readonly char THOST_FTDC_ORGS_Standard = thostmdapiPINVOKE.THOST_FTDC_ORGS_Standard_get();
  public static readonly char THOST_FTDC_ORGS_ESunny = thostmdapiPINVOKE.THOST_FTDC_ORGS_ESunny_get();
  public static readonly char THOST_FTDC_ORGS_KingStarV6 = thostmdapiPINVOKE.THOST_FTDC_ORGS_KingStarV6_get();
  /// <summary>
  /// VTS holds seven fields, three of them ending in Exception, as names only.
  /// </summary>
  public static readonly char THOST_FTDC_VTS_NaturalDeal = thostmdapiPINVOKE.THOST_FTDC_VTS_NaturalDeal_get();
  public static readonly char THOST_FTDC_VTS_SucceedEnd = thostmdapiPINVOKE.THOST_FTDC_VTS_SucceedEnd_get();
  public static readonly char THOST_FTDC_VTS_FailedEND = thostmdapiPINVOKE.THOST_FTDC_VTS_FailedEND_get();
  public static readonly char THOST_FTDC_VTS_Exception = thostmdapiPINVOKE.THOST_FTDC_VTS_Exception_get();
  public static readonly char THOST_FTDC_VTS_ManualDeal = thostmdapiPINVOKE.THOST_FTDC_VTS_ManualDeal_get();
  public static readonly char THOST_FTDC_VTS_MesException = thostmdapiPINVOKE.THOST_FTDC_VTS_MesException_get();
  public static readonly char THOST_FTDC_VTS_SysException = thostmdapiPINVOKE.THOST_FTDC_VTS_SysException_get();
  /// <summary>
  /// VBAT, BAT and FAT each have three fields. VBAT's middle member is BankCard, while BAT and FAT
  /// use SavingCard.
  /// </summary>
  public static readonly char THOST_FTDC_VBAT_BankBook = thostmdapiPINVOKE.THOST_FTDC_VBAT_BankBook_get();
  public static readonly char THOST_FTDC_VBAT_BankCard = thostmdapiPINVOKE.THOST_FTDC_VBAT_BankCard_get();
  public static readonly char THOST_FTDC_VBAT_CreditCard = thostmdapiPINVOKE.THOST_FTDC_VBAT_CreditCard_get();
  /// <summary>
  /// VMS has two fields, Natural and Canceled.
  /// </summary>
  public static readonly char THOST_FTDC_VMS_Natural = thostmdapiPINVOKE.THOST_FTDC_VMS_Natural_get();
  public static readonly char THOST_FTDC_VMS_Canceled = thostmdapiPINVOKE.THOST_FTDC_VMS_Canceled_get();
  /// <summary>
  /// VAA holds NoAvailAbility, AvailAbility and Repeal, each from its own getter.
  /// </summary>
  public static readonly char THOST_FTDC_VAA_NoAvailAbility = thostmdapiPINVOKE.THOST_FTDC_VAA_NoAvailAbility_get();
  public static readonly char THOST_FTDC_VAA_AvailAbility = thostmdapiPINVOKE.THOST_FTDC_VAA_AvailAbility_get();
  public static readonly char THOST_FTDC_VAA_Repeal = thostmdapiPINVOKE.THOST_FTDC_VAA_Repeal_get();
  /// <summary>
  /// GEN has two fields, Program and HandWork.
  /// </summary>
  public static readonly char THOST_FTDC_GEN_Program = thostmdapiPINVOKE.THOST_FTDC_GEN_Program_get();
  public static readonly char THOST_FTDC_GEN_HandWork = thostmdapiPINVOKE.THOST_FTDC_GEN_HandWork_get();
  /// <summary>
  /// CFMMCKK has three all-caps suffixes. It is a different tag from the mixed-case CfMMCCT further
  /// down.
  /// </summary>
  public static readonly char THOST_FTDC_CFMMCKK_REQUEST = thostmdapiPINVOKE.THOST_FTDC_CFMMCKK_REQUEST_get();
  public static readonly char THOST_FTDC_CFMMCKK_AUTO = thostmdapiPINVOKE.THOST_FTDC_CFMMCKK_AUTO_get();
  public static readonly char THOST_FTDC_CFMMCKK_MANUAL = thostmdapiPINVOKE.THOST_FTDC_CFMMCKK_MANUAL_get();
  /// <summary>
  /// CFT holds 12 fields. The eight it shares with ICT by suffix are still separate reads.
  /// </summary>
  public static readonly char THOST_FTDC_CFT_IDCard = thostmdapiPINVOKE.THOST_FTDC_CFT_IDCard_get();
  public static readonly char THOST_FTDC_CFT_Passport = thostmdapiPINVOKE.THOST_FTDC_CFT_Passport_get();
  public static readonly char THOST_FTDC_CFT_OfficerIDCard = thostmdapiPINVOKE.THOST_FTDC_CFT_OfficerIDCard_get();
  public static readonly char THOST_FTDC_CFT_SoldierIDCard = thostmdapiPINVOKE.THOST_FTDC_CFT_SoldierIDCard_get();
  public static readonly char THOST_FTDC_CFT_HomeComingCard = thostmdapiPINVOKE.THOST_FTDC_CFT_HomeComingCard_get();
  public static readonly char THOST_FTDC_CFT_HouseholdRegister = thostmdapiPINVOKE.THOST_FTDC_CFT_HouseholdRegister_get();
  public static readonly char THOST_FTDC_CFT_LicenseNo = thostmdapiPINVOKE.THOST_FTDC_CFT_LicenseNo_get();
  public static readonly char THOST_FTDC_CFT_InstitutionCodeCard = thostmdapiPINVOKE.THOST_FTDC_CFT_InstitutionCodeCard_get();
  public static readonly char THOST_FTDC_CFT_TempLicenseNo = thostmdapiPINVOKE.THOST_FTDC_CFT_TempLicenseNo_get();
  public static readonly char THOST_FTDC_CFT_NoEnterpriseLicenseNo = thostmdapiPINVOKE.THOST_FTDC_CFT_NoEnterpriseLicenseNo_get();
  public static readonly char THOST_FTDC_CFT_OtherCard = thostmdapiPINVOKE.THOST_FTDC_CFT_OtherCard_get();
  public static readonly char THOST_FTDC_CFT_SuperDepAgree = thostmdapiPINVOKE.THOST_FTDC_CFT_SuperDepAgree_get();
  /// <summary>
  /// FBC holds 16 fields, one getter each. Adding one more means adding a line and a getter.
  /// </summary>
  public static readonly char THOST_FTDC_FBC_Others = thostmdapiPINVOKE.THOST_FTDC_FBC_Others_get();
  public static readonly char THOST_FTDC_FBC_TransferDetails = thostmdapiPINVOKE.THOST_FTDC_FBC_TransferDetails_get();
  public static readonly char THOST_FTDC_FBC_CustAccStatus = thostmdapiPINVOKE.THOST_FTDC_FBC_CustAccStatus_get();
  public static readonly char THOST_FTDC_FBC_AccountTradeDetails = thostmdapiPINVOKE.THOST_FTDC_FBC_AccountTradeDetails_get();
  public static readonly char THOST_FTDC_FBC_FutureAccountChangeInfoDetails = thostmdapiPINVOKE.THOST_FTDC_FBC_FutureAccountChangeInfoDetails_get();
  public static readonly char THOST_FTDC_FBC_CustMoneyDetail = thostmdapiPINVOKE.THOST_FTDC_FBC_CustMoneyDetail_get();
  public static readonly char THOST_FTDC_FBC_CustCancelAccountInfo = thostmdapiPINVOKE.THOST_FTDC_FBC_CustCancelAccountInfo_get();
  public static readonly char THOST_FTDC_FBC_CustMoneyResult = thostmdapiPINVOKE.THOST_FTDC_FBC_CustMoneyResult_get();
  public static readonly char THOST_FTDC_FBC_OthersExceptionResult = thostmdapiPINVOKE.THOST_FTDC_FBC_OthersExceptionResult_get();
  public static readonly char THOST_FTDC_FBC_CustInterestNetMoneyDetails = thostmdapiPINVOKE.THOST_FTDC_FBC_CustInterestNetMoneyDetails_get();
  public static readonly char THOST_FTDC_FBC_CustMoneySendAndReceiveDetails = thostmdapiPINVOKE.THOST_FTDC_FBC_CustMoneySendAndReceiveDetails_get();
  public static readonly char THOST_FTDC_FBC_CorporationMoneyTotal = thostmdapiPINVOKE.THOST_FTDC_FBC_CorporationMoneyTotal_get();
  public static readonly char THOST_FTDC_FBC_MainbodyMoneyTotal = thostmdapiPINVOKE.THOST_FTDC_FBC_MainbodyMoneyTotal_get();
  public static readonly char THOST_FTDC_FBC_MainPartMonitorData = thostmdapiPINVOKE.THOST_FTDC_FBC_MainPartMonitorData_get();
  public static readonly char THOST_FTDC_FBC_PreparationMoney = thostmdapiPINVOKE.THOST_FTDC_FBC_PreparationMoney_get();
  public static readonly char THOST_FTDC_FBC_BankMoneyMonitorData = thostmdapiPINVOKE.THOST_FTDC_FBC_BankMoneyMonitorData_get();
  /// <summary>
  /// CEC has two fields, Exchange and Cash.
  /// </summary>
  public static readonly char THOST_FTDC_CEC_Exchange = thostmdapiPINVOKE.THOST_FTDC_CEC_Exchange_get();
  public static readonly char THOST_FTDC_CEC_Cash = thostmdapiPINVOKE.THOST_FTDC_CEC_Cash_get();
  /// <summary>
  /// YNI is one of seven two-field yes/no blocks, along with LF, SYNF, HB, HT, MMSA and EBL. Each
  /// pair is two independent getters, and HB lists No before Yes.
  /// </summary>
  public static readonly char THOST_FTDC_YNI_Yes = thostmdapiPINVOKE.THOST_FTDC_YNI_Yes_get();
  public static readonly char THOST_FTDC_YNI_No = thostmdapiPINVOKE.THOST_FTDC_YNI_No_get();
  /// <summary>
  /// BLT holds four fields ending in Money.
  /// </summary>
  public static readonly char THOST_FTDC_BLT_CurrentMoney = thostmdapiPINVOKE.THOST_FTDC_BLT_CurrentMoney_get();
  public static readonly char THOST_FTDC_BLT_UsableMoney = thostmdapiPINVOKE.THOST_FTDC_BLT_UsableMoney_get();
  public static readonly char THOST_FTDC_BLT_FetchableMoney = thostmdapiPINVOKE.THOST_FTDC_BLT_FetchableMoney_get();
  public static readonly char THOST_FTDC_BLT_FreezeMoney = thostmdapiPINVOKE.THOST_FTDC_BLT_FreezeMoney_get();
  /// <summary>
  /// GD has three fields: Unknown, Male and Female.
  /// </summary>
  public static readonly char THOST_FTDC_GD_Unknown = thostmdapiPINVOKE.THOST_FTDC_GD_Unknown_get();
  public static readonly char THOST_FTDC_GD_Male = thostmdapiPINVOKE.THOST_FTDC_GD_Male_get();
  public static readonly char THOST_FTDC_GD_Female = thostmdapiPINVOKE.THOST_FTDC_GD_Female_get();
  /// <summary>
  /// FPF has three fields with three-letter suffixes, used as they stand.
  /// </summary>
  public static readonly char THOST_FTDC_FPF_BEN = thostmdapiPINVOKE.THOST_FTDC_FPF_BEN_get();
  public static readonly char THOST_FTDC_FPF_OUR = thostmdapiPINVOKE.THOST_FTDC_FPF_OUR_get();
  public static readonly char THOST_FTDC_FPF_SHA = thostmdapiPINVOKE.THOST_FTDC_FPF_SHA_get();
  /// <summary>
  /// PWKT holds four fields ending in Key. They are plain chars from getters, not key material.
  /// </summary>
  public static readonly char THOST_FTDC_PWKT_ExchangeKey = thostmdapiPINVOKE.THOST_FTDC_PWKT_ExchangeKey_get();
  public static readonly char THOST_FTDC_PWKT_PassWordKey = thostmdapiPINVOKE.THOST_FTDC_PWKT_PassWordKey_get();
  public static readonly char THOST_FTDC_PWKT_MACKey = thostmdapiPINVOKE.THOST_FTDC_PWKT_MACKey_get();
  public static readonly char THOST_FTDC_PWKT_MessageKey = thostmdapiPINVOKE.THOST_FTDC_PWKT_MessageKey_get();
  /// <summary>
  /// PWT holds four fields. PWT_Trade, PWDT_Trade and RA_Trade are separate members.
  /// </summary>
  public static readonly char THOST_FTDC_PWT_Query = thostmdapiPINVOKE.THOST_FTDC_PWT_Query_get();
  public static readonly char THOST_FTDC_PWT_Fetch = thostmdapiPINVOKE.THOST_FTDC_PWT_Fetch_get();
  public static readonly char THOST_FTDC_PWT_Transfer = thostmdapiPINVOKE.THOST_FTDC_PWT_Transfer_get();
  public static readonly char THOST_FTDC_PWT_Trade = thostmdapiPINVOKE.THOST_FTDC_PWT_Trade_get();
  /// <summary>
  /// EM has three fields: NoEncry, DES and 3DES. A name starting with a digit is legal here because
  /// it follows THOST_FTDC_EM_. Only the char codes are stored; nothing here encrypts anything.
  /// </summary>
  public static readonly char THOST_FTDC_EM_NoEncry = thostmdapiPINVOKE.THOST_FTDC_EM_NoEncry_get();
  public static readonly char THOST_FTDC_EM_DES = thostmdapiPINVOKE.THOST_FTDC_EM_DES_get();
  public static readonly char THOST_FTDC_EM_3DES = thostmdapiPINVOKE.THOST_FTDC_EM_3DES_get();
  /// <summary>
  /// BRF has three fields, and BRORF repeats the same three-step pattern with Broker in place of
  /// Bank.
  /// </summary>
  public static readonly char THOST_FTDC_BRF_BankNotNeedRepeal = thostmdapiPINVOKE.THOST_FTDC_BRF_BankNotNeedRepeal_get();
  public static readonly char THOST_FTDC_BRF_BankWaitingRepeal = thostmdapiPINVOKE.THOST_FTDC_BRF_BankWaitingRepeal_get();
  public static readonly char THOST_FTDC_BRF_BankBeenRepealed = thostmdapiPINVOKE.THOST_FTDC_BRF_BankBeenRepealed_get();
  /// <summary>
  /// BRORF holds three fields, independent of BRF.
  /// </summary>
  public static readonly char THOST_FTDC_BRORF_BrokerNotNeedRepeal = thostmdapiPINVOKE.THOST_FTDC_BRORF_BrokerNotNeedRepeal_get();
  public static readonly char THOST_FTDC_BRORF_BrokerWaitingRepeal = thostmdapiPINVOKE.THOST_FTDC_BRORF_BrokerWaitingRepeal_get();
  public static readonly char THOST_FTDC_BRORF_BrokerBeenRepealed = thostmdapiPINVOKE.THOST_FTDC_BRORF_BrokerBeenRepealed_get();
  /// <summary>
  /// TS holds Bank, Future and Store.
  /// </summary>
  public static readonly char THOST_FTDC_TS_Bank = thostmdapiPINVOKE.THOST_FTDC_TS_Bank_get();
  public static readonly char THOST_FTDC_TS_Future = thostmdapiPINVOKE.THOST_FTDC_TS_Future_get();
  public static readonly char THOST_FTDC_TS_Store = thostmdapiPINVOKE.THOST_FTDC_TS_Store_get();
  /// <summary>
  /// LF has two fields, Yes and No.
  /// </summary>
  public static readonly char THOST_FTDC_LF_Yes = thostmdapiPINVOKE.THOST_FTDC_LF_Yes_get();
  public static readonly char THOST_FTDC_LF_No = thostmdapiPINVOKE.THOST_FTDC_LF_No_get();
  /// <summary>
  /// BAS holds three fields: Normal, Freeze and ReportLoss.
  /// </summary>
  public static readonly char THOST_FTDC_BAS_Normal = thostmdapiPINVOKE.THOST_FTDC_BAS_Normal_get();
  public static readonly char THOST_FTDC_BAS_Freeze = thostmdapiPINVOKE.THOST_FTDC_BAS_Freeze_get();
  public static readonly char THOST_FTDC_BAS_ReportLoss = thostmdapiPINVOKE.THOST_FTDC_BAS_ReportLoss_get();
  /// <summary>
  /// MAS has two fields, Normal and Cancel.
  /// </summary>
  public static readonly char THOST_FTDC_MAS_Normal = thostmdapiPINVOKE.THOST_FTDC_MAS_Normal_get();
  public static readonly char THOST_FTDC_MAS_Cancel = thostmdapiPINVOKE.THOST_FTDC_MAS_Cancel_get();
  /// <summary>
  /// MSS holds Point, PrePoint and CancelPoint.
  /// </summary>
  public static readonly char THOST_FTDC_MSS_Point = thostmdapiPINVOKE.THOST_FTDC_MSS_Point_get();
  public static readonly char THOST_FTDC_MSS_PrePoint = thostmdapiPINVOKE.THOST_FTDC_MSS_PrePoint_get();
  public static readonly char THOST_FTDC_MSS_CancelPoint = thostmdapiPINVOKE.THOST_FTDC_MSS_CancelPoint_get();
  /// <summary>
  /// SYT holds three fields ending in Transfer or Store.
  /// </summary>
  public static readonly char THOST_FTDC_SYT_FutureBankTransfer = thostmdapiPINVOKE.THOST_FTDC_SYT_FutureBankTransfer_get();
  public static readonly char THOST_FTDC_SYT_StockBankTransfer = thostmdapiPINVOKE.THOST_FTDC_SYT_StockBankTransfer_get();
  public static readonly char THOST_FTDC_SYT_TheThirdPartStore = thostmdapiPINVOKE.THOST_FTDC_SYT_TheThirdPartStore_get();
  /// <summary>
  /// TEF holds seven fields, three of them describing manual processing in their suffixes.
  /// </summary>
  public static readonly char THOST_FTDC_TEF_NormalProcessing = thostmdapiPINVOKE.THOST_FTDC_TEF_NormalProcessing_get();
  public static readonly char THOST_FTDC_TEF_Success = thostmdapiPINVOKE.THOST_FTDC_TEF_Success_get();
  public static readonly char THOST_FTDC_TEF_Failed = thostmdapiPINVOKE.THOST_FTDC_TEF_Failed_get();
  public static readonly char THOST_FTDC_TEF_Abnormal = thostmdapiPINVOKE.THOST_FTDC_TEF_Abnormal_get();
  public static readonly char THOST_FTDC_TEF_ManualProcessedForException = thostmdapiPINVOKE.THOST_FTDC_TEF_ManualProcessedForException_get();
  public static readonly char THOST_FTDC_TEF_CommuFailedNeedManualProcess = thostmdapiPINVOKE.THOST_FTDC_TEF_CommuFailedNeedManualProcess_get();
  public static readonly char THOST_FTDC_TEF_SysErrorNeedManualProcess = thostmdapiPINVOKE.THOST_FTDC_TEF_SysErrorNeedManualProcess_get();
  /// <summary>
  /// PSS holds NotProcess, StartProcess and Finished.
  /// </summary>
  public static readonly char THOST_FTDC_PSS_NotProcess = thostmdapiPINVOKE.THOST_FTDC_PSS_NotProcess_get();
  public static readonly char THOST_FTDC_PSS_StartProcess = thostmdapiPINVOKE.THOST_FTDC_PSS_StartProcess_get();
  public static readonly char THOST_FTDC_PSS_Finished = thostmdapiPINVOKE.THOST_FTDC_PSS_Finished_get();
  /// <summary>
  /// CUSTT has two fields, Person and Institution.
  /// </summary>
  public static readonly char THOST_FTDC_CUSTT_Person = thostmdapiPINVOKE.THOST_FTDC_CUSTT_Person_get();
  public static readonly char THOST_FTDC_CUSTT_Institution = thostmdapiPINVOKE.THOST_FTDC_CUSTT_Institution_get();
  /// <summary>
  /// FBTTD has two fields with From-prefixed suffixes. FBTUET reuses the same two suffixes as its
  /// own members.
  /// </summary>
  public static readonly char THOST_FTDC_FBTTD_FromBankToFuture = thostmdapiPINVOKE.THOST_FTDC_FBTTD_FromBankToFuture_get();
  public static readonly char THOST_FTDC_FBTTD_FromFutureToBank = thostmdapiPINVOKE.THOST_FTDC_FBTTD_FromFutureToBank_get();
  /// <summary>
  /// OOD has two fields, Open and Destroy.
  /// </summary>
  public static readonly char THOST_FTDC_OOD_Open = thostmdapiPINVOKE.THOST_FTDC_OOD_Open_get();
  public static readonly char THOST_FTDC_OOD_Destroy = thostmdapiPINVOKE.THOST_FTDC_OOD_Destroy_get();
  /// <summary>
  /// AVAF holds Invalid, Valid and Repeal.
  /// </summary>
  public static readonly char THOST_FTDC_AVAF_Invalid = thostmdapiPINVOKE.THOST_FTDC_AVAF_Invalid_get();
  public static readonly char THOST_FTDC_AVAF_Valid = thostmdapiPINVOKE.THOST_FTDC_AVAF_Valid_get();
  public static readonly char THOST_FTDC_AVAF_Repeal = thostmdapiPINVOKE.THOST_FTDC_AVAF_Repeal_get();
  /// <summary>
  /// OT is declared twice: Bank, Future and PlateForm here, and four OFFSET fields near the end.
  /// The tag alone does not identify one of the two blocks.
  /// </summary>
  public static readonly char THOST_FTDC_OT_Bank = thostmdapiPINVOKE.THOST_FTDC_OT_Bank_get();
  public static readonly char THOST_FTDC_OT_Future = thostmdapiPINVOKE.THOST_FTDC_OT_Future_get();
  public static readonly char THOST_FTDC_OT_PlateForm = thostmdapiPINVOKE.THOST_FTDC_OT_PlateForm_get();
  /// <summary>
  /// OL has two fields, HeadQuarters and Branch.
  /// </summary>
  public static readonly char THOST_FTDC_OL_HeadQuarters = thostmdapiPINVOKE.THOST_FTDC_OL_HeadQuarters_get();
  public static readonly char THOST_FTDC_OL_Branch = thostmdapiPINVOKE.THOST_FTDC_OL_Branch_get();
  /// <summary>
  /// PID holds seven fields ending in Protocal, written exactly as declared.
  /// </summary>
  public static readonly char THOST_FTDC_PID_FutureProtocal = thostmdapiPINVOKE.THOST_FTDC_PID_FutureProtocal_get();
  public static readonly char THOST_FTDC_PID_ICBCProtocal = thostmdapiPINVOKE.THOST_FTDC_PID_ICBCProtocal_get();
  public static readonly char THOST_FTDC_PID_ABCProtocal = thostmdapiPINVOKE.THOST_FTDC_PID_ABCProtocal_get();
  public static readonly char THOST_FTDC_PID_CBCProtocal = thostmdapiPINVOKE.THOST_FTDC_PID_CBCProtocal_get();
  public static readonly char THOST_FTDC_PID_TELTEVANProtocal = thostmdapiPINVOKE.THOST_FTDC_PID_TELTEVANProtocal_get();
  public static readonly char THOST_FTDC_PID_BOCOMProtocal = thostmdapiPINVOKE.THOST_FTDC_PID_BOCOMProtocal_get();
  public static readonly char THOST_FTDC_PID_FBTPlateFormProtocal = thostmdapiPINVOKE.THOST_FTDC_PID_FBTPlateFormProtocal_get();
  /// <summary>
  /// CM has two fields, ShortConnect and LongConnect.
  /// </summary>
  public static readonly char THOST_FTDC_CM_ShortConnect = thostmdapiPINVOKE.THOST_FTDC_CM_ShortConnect_get();
  public static readonly char THOST_FTDC_CM_LongConnect = thostmdapiPINVOKE.THOST_FTDC_CM_LongConnect_get();
  /// <summary>
  /// SRM has two fields, ASync and Sync.
  /// </summary>
  public static readonly char THOST_FTDC_SRM_ASync = thostmdapiPINVOKE.THOST_FTDC_SRM_ASync_get();
  public static readonly char THOST_FTDC_SRM_Sync = thostmdapiPINVOKE.THOST_FTDC_SRM_Sync_get();
  /// <summary>
  /// BAT holds three fields: BankBook, SavingCard and CreditCard.
  /// </summary>
  public static readonly char THOST_FTDC_BAT_BankBook = thostmdapiPINVOKE.THOST_FTDC_BAT_BankBook_get();
  public static readonly char THOST_FTDC_BAT_SavingCard = thostmdapiPINVOKE.THOST_FTDC_BAT_SavingCard_get();
  public static readonly char THOST_FTDC_BAT_CreditCard = thostmdapiPINVOKE.THOST_FTDC_BAT_CreditCard_get();
  /// <summary>
  /// FAT repeats BAT's three suffixes through three separate getters.
  /// </summary>
  public static readonly char THOST_FTDC_FAT_BankBook = thostmdapiPINVOKE.THOST_FTDC_FAT_BankBook_get();
  public static readonly char THOST_FTDC_FAT_SavingCard = thostmdapiPINVOKE.THOST_FTDC_FAT_SavingCard_get();
  public static readonly char THOST_FTDC_FAT_CreditCard = thostmdapiPINVOKE.THOST_FTDC_FAT_CreditCard_get();
  /// <summary>
  /// OS holds seven fields, four of them starting their suffix with Check.
  /// </summary>
  public static readonly char THOST_FTDC_OS_Ready = thostmdapiPINVOKE.THOST_FTDC_OS_Ready_get();
  public static readonly char THOST_FTDC_OS_CheckIn = thostmdapiPINVOKE.THOST_FTDC_OS_CheckIn_get();
  public static readonly char THOST_FTDC_OS_CheckOut = thostmdapiPINVOKE.THOST_FTDC_OS_CheckOut_get();
  public static readonly char THOST_FTDC_OS_CheckFileArrived = thostmdapiPINVOKE.THOST_FTDC_OS_CheckFileArrived_get();
  public static readonly char THOST_FTDC_OS_CheckDetail = thostmdapiPINVOKE.THOST_FTDC_OS_CheckDetail_get();
  public static readonly char THOST_FTDC_OS_DayEndClean = thostmdapiPINVOKE.THOST_FTDC_OS_DayEndClean_get();
  public static readonly char THOST_FTDC_OS_Invalid = thostmdapiPINVOKE.THOST_FTDC_OS_Invalid_get();
  /// <summary>
  /// CCBFM has two fields, ByAmount and ByMonth.
  /// </summary>
  public static readonly char THOST_FTDC_CCBFM_ByAmount = thostmdapiPINVOKE.THOST_FTDC_CCBFM_ByAmount_get();
  public static readonly char THOST_FTDC_CCBFM_ByMonth = thostmdapiPINVOKE.THOST_FTDC_CCBFM_ByMonth_get();
  /// <summary>
  /// CAPIT holds Client, Server and UserApi.
  /// </summary>
  public static readonly char THOST_FTDC_CAPIT_Client = thostmdapiPINVOKE.THOST_FTDC_CAPIT_Client_get();
  public static readonly char THOST_FTDC_CAPIT_Server = thostmdapiPINVOKE.THOST_FTDC_CAPIT_Server_get();
  public static readonly char THOST_FTDC_CAPIT_UserApi = thostmdapiPINVOKE.THOST_FTDC_CAPIT_UserApi_get();
  /// <summary>
  /// LS has two fields, Connected and Disconnected.
  /// </summary>
  public static readonly char THOST_FTDC_LS_Connected = thostmdapiPINVOKE.THOST_FTDC_LS_Connected_get();
  public static readonly char THOST_FTDC_LS_Disconnected = thostmdapiPINVOKE.THOST_FTDC_LS_Disconnected_get();
  /// <summary>
  /// BPWDF holds NoCheck, BlankCheck and EncryptCheck.
  /// </summary>
  public static readonly char THOST_FTDC_BPWDF_NoCheck = thostmdapiPINVOKE.THOST_FTDC_BPWDF_NoCheck_get();
  public static readonly char THOST_FTDC_BPWDF_BlankCheck = thostmdapiPINVOKE.THOST_FTDC_BPWDF_BlankCheck_get();
  public static readonly char THOST_FTDC_BPWDF_EncryptCheck = thostmdapiPINVOKE.THOST_FTDC_BPWDF_EncryptCheck_get();
  /// <summary>
  /// SAT holds four fields ending in ID.
  /// </summary>
  public static readonly char THOST_FTDC_SAT_AccountID = thostmdapiPINVOKE.THOST_FTDC_SAT_AccountID_get();
  public static readonly char THOST_FTDC_SAT_CardID = thostmdapiPINVOKE.THOST_FTDC_SAT_CardID_get();
  public static readonly char THOST_FTDC_SAT_SHStockholderID = thostmdapiPINVOKE.THOST_FTDC_SAT_SHStockholderID_get();
  public static readonly char THOST_FTDC_SAT_SZStockholderID = thostmdapiPINVOKE.THOST_FTDC_SAT_SZStockholderID_get();
  /// <summary>
  /// TRFS has two fields, Normal and Repealed.
  /// </summary>
  public static readonly char THOST_FTDC_TRFS_Normal = thostmdapiPINVOKE.THOST_FTDC_TRFS_Normal_get();
  public static readonly char THOST_FTDC_TRFS_Repealed = thostmdapiPINVOKE.THOST_FTDC_TRFS_Repealed_get();
  /// <summary>
  /// SPTYPE has two fields, Broker and Bank.
  /// </summary>
  public static readonly char THOST_FTDC_SPTYPE_Broker = thostmdapiPINVOKE.THOST_FTDC_SPTYPE_Broker_get();
  public static readonly char THOST_FTDC_SPTYPE_Bank = thostmdapiPINVOKE.THOST_FTDC_SPTYPE_Bank_get();
  /// <summary>
  /// REQRSP has two fields, Request and Response. BT's second block declares the same two suffixes
  /// as separate members.
  /// </summary>
  public static readonly char THOST_FTDC_REQRSP_Request = thostmdapiPINVOKE.THOST_FTDC_REQRSP_Request_get();
  public static readonly char THOST_FTDC_REQRSP_Response = thostmdapiPINVOKE.THOST_FTDC_REQRSP_Response_get();
  /// <summary>
  /// FBTUET holds 16 fields. SignIn, SignOut, QueryBankAccount and Other also appear in FBEUET
  /// under other getters.
  /// </summary>
  public static readonly char THOST_FTDC_FBTUET_SignIn = thostmdapiPINVOKE.THOST_FTDC_FBTUET_SignIn_get();
  public static readonly char THOST_FTDC_FBTUET_FromBankToFuture = thostmdapiPINVOKE.THOST_FTDC_FBTUET_FromBankToFuture_get();
  public static readonly char THOST_FTDC_FBTUET_FromFutureToBank = thostmdapiPINVOKE.THOST_FTDC_FBTUET_FromFutureToBank_get();
  public static readonly char THOST_FTDC_FBTUET_OpenAccount = thostmdapiPINVOKE.THOST_FTDC_FBTUET_OpenAccount_get();
  public static readonly char THOST_FTDC_FBTUET_CancelAccount = thostmdapiPINVOKE.THOST_FTDC_FBTUET_CancelAccount_get();
  public static readonly char THOST_FTDC_FBTUET_ChangeAccount = thostmdapiPINVOKE.THOST_FTDC_FBTUET_ChangeAccount_get();
  public static readonly char THOST_FTDC_FBTUET_RepealFromBankToFuture = thostmdapiPINVOKE.THOST_FTDC_FBTUET_RepealFromBankToFuture_get();
  public static readonly char THOST_FTDC_FBTUET_RepealFromFutureToBank = thostmdapiPINVOKE.THOST_FTDC_FBTUET_RepealFromFutureToBank_get();
  public static readonly char THOST_FTDC_FBTUET_QueryBankAccount = thostmdapiPINVOKE.THOST_FTDC_FBTUET_QueryBankAccount_get();
  public static readonly char THOST_FTDC_FBTUET_QueryFutureAccount = thostmdapiPINVOKE.THOST_FTDC_FBTUET_QueryFutureAccount_get();
  public static readonly char THOST_FTDC_FBTUET_SignOut = thostmdapiPINVOKE.THOST_FTDC_FBTUET_SignOut_get();
  public static readonly char THOST_FTDC_FBTUET_SyncKey = thostmdapiPINVOKE.THOST_FTDC_FBTUET_SyncKey_get();
  public static readonly char THOST_FTDC_FBTUET_ReserveOpenAccount = thostmdapiPINVOKE.THOST_FTDC_FBTUET_ReserveOpenAccount_get();
  public static readonly char THOST_FTDC_FBTUET_CancelReserveOpenAccount = thostmdapiPINVOKE.THOST_FTDC_FBTUET_CancelReserveOpenAccount_get();
  public static readonly char THOST_FTDC_FBTUET_ReserveOpenAccountConfirm = thostmdapiPINVOKE.THOST_FTDC_FBTUET_ReserveOpenAccountConfirm_get();
  public static readonly char THOST_FTDC_FBTUET_Other = thostmdapiPINVOKE.THOST_FTDC_FBTUET_Other_get();
  /// <summary>
  /// DBOP holds Insert, Update and Delete.
  /// </summary>
  public static readonly char THOST_FTDC_DBOP_Insert = thostmdapiPINVOKE.THOST_FTDC_DBOP_Insert_get();
  public static readonly char THOST_FTDC_DBOP_Update = thostmdapiPINVOKE.THOST_FTDC_DBOP_Update_get();
  public static readonly char THOST_FTDC_DBOP_Delete = thostmdapiPINVOKE.THOST_FTDC_DBOP_Delete_get();
  /// <summary>
  /// SYNF has two fields, Yes and No.
  /// </summary>
  public static readonly char THOST_FTDC_SYNF_Yes = thostmdapiPINVOKE.THOST_FTDC_SYNF_Yes_get();
  public static readonly char THOST_FTDC_SYNF_No = thostmdapiPINVOKE.THOST_FTDC_SYNF_No_get();
  /// <summary>
  /// SYNT holds OneOffSync, TimerSync and TimerFullSync.
  /// </summary>
  public static readonly char THOST_FTDC_SYNT_OneOffSync = thostmdapiPINVOKE.THOST_FTDC_SYNT_OneOffSync_get();
  public static readonly char THOST_FTDC_SYNT_TimerSync = thostmdapiPINVOKE.THOST_FTDC_SYNT_TimerSync_get();
  public static readonly char THOST_FTDC_SYNT_TimerFullSync = thostmdapiPINVOKE.THOST_FTDC_SYNT_TimerFullSync_get();
  /// <summary>
  /// FBEDIR has two fields, Settlement and Sale. CED repeats both suffixes through separate
  /// getters.
  /// </summary>
  public static readonly char THOST_FTDC_FBEDIR_Settlement = thostmdapiPINVOKE.THOST_FTDC_FBEDIR_Settlement_get();
  public static readonly char THOST_FTDC_FBEDIR_Sale = thostmdapiPINVOKE.THOST_FTDC_FBEDIR_Sale_get();
  /// <summary>
  /// FBERES holds four fields, from Success to Fail.
  /// </summary>
  public static readonly char THOST_FTDC_FBERES_Success = thostmdapiPINVOKE.THOST_FTDC_FBERES_Success_get();
  public static readonly char THOST_FTDC_FBERES_InsufficientBalance = thostmdapiPINVOKE.THOST_FTDC_FBERES_InsufficientBalance_get();
  public static readonly char THOST_FTDC_FBERES_UnknownTrading = thostmdapiPINVOKE.THOST_FTDC_FBERES_UnknownTrading_get();
  public static readonly char THOST_FTDC_FBERES_Fail = thostmdapiPINVOKE.THOST_FTDC_FBERES_Fail_get();
  /// <summary>
  /// FBEES has two fields, Normal and ReExchange.
  /// </summary>
  public static readonly char THOST_FTDC_FBEES_Normal = thostmdapiPINVOKE.THOST_FTDC_FBEES_Normal_get();
  public static readonly char THOST_FTDC_FBEES_ReExchange = thostmdapiPINVOKE.THOST_FTDC_FBEES_ReExchange_get();
  /// <summary>
  /// FBEFG has two fields, DataPackage and File.
  /// </summary>
  public static readonly char THOST_FTDC_FBEFG_DataPackage = thostmdapiPINVOKE.THOST_FTDC_FBEFG_DataPackage_get();
  public static readonly char THOST_FTDC_FBEFG_File = thostmdapiPINVOKE.THOST_FTDC_FBEFG_File_get();
  /// <summary>
  /// FBEAT has two fields, NotTrade and Trade.
  /// </summary>
  public static readonly char THOST_FTDC_FBEAT_NotTrade = thostmdapiPINVOKE.THOST_FTDC_FBEAT_NotTrade_get();
  public static readonly char THOST_FTDC_FBEAT_Trade = thostmdapiPINVOKE.THOST_FTDC_FBEAT_Trade_get();
  /// <summary>
  /// FBEUET holds ten fields, one getter each.
  /// </summary>
  public static readonly char THOST_FTDC_FBEUET_SignIn = thostmdapiPINVOKE.THOST_FTDC_FBEUET_SignIn_get();
  public static readonly char THOST_FTDC_FBEUET_Exchange = thostmdapiPINVOKE.THOST_FTDC_FBEUET_Exchange_get();
  public static readonly char THOST_FTDC_FBEUET_ReExchange = thostmdapiPINVOKE.THOST_FTDC_FBEUET_ReExchange_get();
  public static readonly char THOST_FTDC_FBEUET_QueryBankAccount = thostmdapiPINVOKE.THOST_FTDC_FBEUET_QueryBankAccount_get();
  public static readonly char THOST_FTDC_FBEUET_QueryExchDetial = thostmdapiPINVOKE.THOST_FTDC_FBEUET_QueryExchDetial_get();
  public static readonly char THOST_FTDC_FBEUET_QueryExchSummary = thostmdapiPINVOKE.THOST_FTDC_FBEUET_QueryExchSummary_get();
  public static readonly char THOST_FTDC_FBEUET_QueryExchRate = thostmdapiPINVOKE.THOST_FTDC_FBEUET_QueryExchRate_get();
  public static readonly char THOST_FTDC_FBEUET_CheckBankAccount = thostmdapiPINVOKE.THOST_FTDC_FBEUET_CheckBankAccount_get();
  public static readonly char THOST_FTDC_FBEUET_SignOut = thostmdapiPINVOKE.THOST_FTDC_FBEUET_SignOut_get();
  public static readonly char THOST_FTDC_FBEUET_Other = thostmdapiPINVOKE.THOST_FTDC_FBEUET_Other_get();
  /// <summary>
  /// FBERF holds five fields. REQF later uses similar suffixes as separate fields.
  /// </summary>
  public static readonly char THOST_FTDC_FBERF_UnProcessed = thostmdapiPINVOKE.THOST_FTDC_FBERF_UnProcessed_get();
  public static readonly char THOST_FTDC_FBERF_WaitSend = thostmdapiPINVOKE.THOST_FTDC_FBERF_WaitSend_get();
  public static readonly char THOST_FTDC_FBERF_SendSuccess = thostmdapiPINVOKE.THOST_FTDC_FBERF_SendSuccess_get();
  public static readonly char THOST_FTDC_FBERF_SendFailed = thostmdapiPINVOKE.THOST_FTDC_FBERF_SendFailed_get();
  public static readonly char THOST_FTDC_FBERF_WaitReSend = thostmdapiPINVOKE.THOST_FTDC_FBERF_WaitReSend_get();
  /// <summary>
  /// NC holds six fields, including the all-caps NOERROR and CHUANCANG suffixes, used exactly as
  /// written.
  /// </summary>
  public static readonly char THOST_FTDC_NC_NOERROR = thostmdapiPINVOKE.THOST_FTDC_NC_NOERROR_get();
  public static readonly char THOST_FTDC_NC_Warn = thostmdapiPINVOKE.THOST_FTDC_NC_Warn_get();
  public static readonly char THOST_FTDC_NC_Call = thostmdapiPINVOKE.THOST_FTDC_NC_Call_get();
  public static readonly char THOST_FTDC_NC_Force = thostmdapiPINVOKE.THOST_FTDC_NC_Force_get();
  public static readonly char THOST_FTDC_NC_CHUANCANG = thostmdapiPINVOKE.THOST_FTDC_NC_CHUANCANG_get();
  public static readonly char THOST_FTDC_NC_Exception = thostmdapiPINVOKE.THOST_FTDC_NC_Exception_get();
  /// <summary>
  /// FCT holds Manual, Single and Group.
  /// </summary>
  public static readonly char THOST_FTDC_FCT_Manual = thostmdapiPINVOKE.THOST_FTDC_FCT_Manual_get();
  public static readonly char THOST_FTDC_FCT_Single = thostmdapiPINVOKE.THOST_FTDC_FCT_Single_get();
  public static readonly char THOST_FTDC_FCT_Group = thostmdapiPINVOKE.THOST_FTDC_FCT_Group_get();
  /// <summary>
  /// RNM holds four fields: System, SMS, EMail and Manual.
  /// </summary>
  public static readonly char THOST_FTDC_RNM_System = thostmdapiPINVOKE.THOST_FTDC_RNM_System_get();
  public static readonly char THOST_FTDC_RNM_SMS = thostmdapiPINVOKE.THOST_FTDC_RNM_SMS_get();
  public static readonly char THOST_FTDC_RNM_EMail = thostmdapiPINVOKE.THOST_FTDC_RNM_EMail_get();
  public static readonly char THOST_FTDC_RNM_Manual = thostmdapiPINVOKE.THOST_FTDC_RNM_Manual_get();
  /// <summary>
  /// RNS holds six fields, from NotGen to Confirmed.
  /// </summary>
  public static readonly char THOST_FTDC_RNS_NotGen = thostmdapiPINVOKE.THOST_FTDC_RNS_NotGen_get();
  public static readonly char THOST_FTDC_RNS_Generated = thostmdapiPINVOKE.THOST_FTDC_RNS_Generated_get();
  public static readonly char THOST_FTDC_RNS_SendError = thostmdapiPINVOKE.THOST_FTDC_RNS_SendError_get();
  public static readonly char THOST_FTDC_RNS_SendOk = thostmdapiPINVOKE.THOST_FTDC_RNS_SendOk_get();
  public static readonly char THOST_FTDC_RNS_Received = thostmdapiPINVOKE.THOST_FTDC_RNS_Received_get();
  public static readonly char THOST_FTDC_RNS_Confirmed = thostmdapiPINVOKE.THOST_FTDC_RNS_Confirmed_get();
  /// <summary>
  /// RUE is a one-field block, ExportData.
  /// </summary>
  public static readonly char THOST_FTDC_RUE_ExportData = thostmdapiPINVOKE.THOST_FTDC_RUE_ExportData_get();
  /// <summary>
  /// COST holds six fields, an Asc and a Desc for each of LastPrice, AskPrice and BidPrice, so 3 x
  /// 2 = 6. Nothing here sorts anything.
  /// </summary>
  public static readonly char THOST_FTDC_COST_LastPriceAsc = thostmdapiPINVOKE.THOST_FTDC_COST_LastPriceAsc_get();
  public static readonly char THOST_FTDC_COST_LastPriceDesc = thostmdapiPINVOKE.THOST_FTDC_COST_LastPriceDesc_get();
  public static readonly char THOST_FTDC_COST_AskPriceAsc = thostmdapiPINVOKE.THOST_FTDC_COST_AskPriceAsc_get();
  public static readonly char THOST_FTDC_COST_AskPriceDesc = thostmdapiPINVOKE.THOST_FTDC_COST_AskPriceDesc_get();
  public static readonly char THOST_FTDC_COST_BidPriceAsc = thostmdapiPINVOKE.THOST_FTDC_COST_BidPriceAsc_get();
  public static readonly char THOST_FTDC_COST_BidPriceDesc = thostmdapiPINVOKE.THOST_FTDC_COST_BidPriceDesc_get();
  /// <summary>
  /// UOAST holds seven fields, from NoSend to Cancel.
  /// </summary>
  public static readonly char THOST_FTDC_UOAST_NoSend = thostmdapiPINVOKE.THOST_FTDC_UOAST_NoSend_get();
  public static readonly char THOST_FTDC_UOAST_Sended = thostmdapiPINVOKE.THOST_FTDC_UOAST_Sended_get();
  public static readonly char THOST_FTDC_UOAST_Generated = thostmdapiPINVOKE.THOST_FTDC_UOAST_Generated_get();
  public static readonly char THOST_FTDC_UOAST_SendFail = thostmdapiPINVOKE.THOST_FTDC_UOAST_SendFail_get();
  public static readonly char THOST_FTDC_UOAST_Success = thostmdapiPINVOKE.THOST_FTDC_UOAST_Success_get();
  public static readonly char THOST_FTDC_UOAST_Fail = thostmdapiPINVOKE.THOST_FTDC_UOAST_Fail_get();
  public static readonly char THOST_FTDC_UOAST_Cancel = thostmdapiPINVOKE.THOST_FTDC_UOAST_Cancel_get();
  /// <summary>
  /// UOACS holds six fields. Sended and Success also appear in UOAST through other getters.
  /// </summary>
  public static readonly char THOST_FTDC_UOACS_NoApply = thostmdapiPINVOKE.THOST_FTDC_UOACS_NoApply_get();
  public static readonly char THOST_FTDC_UOACS_Submited = thostmdapiPINVOKE.THOST_FTDC_UOACS_Submited_get();
  public static readonly char THOST_FTDC_UOACS_Sended = thostmdapiPINVOKE.THOST_FTDC_UOACS_Sended_get();
  public static readonly char THOST_FTDC_UOACS_Success = thostmdapiPINVOKE.THOST_FTDC_UOACS_Success_get();
  public static readonly char THOST_FTDC_UOACS_Refuse = thostmdapiPINVOKE.THOST_FTDC_UOACS_Refuse_get();
  public static readonly char THOST_FTDC_UOACS_Cancel = thostmdapiPINVOKE.THOST_FTDC_UOACS_Cancel_get();
  /// <summary>
  /// QT holds Radio, Option and Blank.
  /// </summary>
  public static readonly char THOST_FTDC_QT_Radio = thostmdapiPINVOKE.THOST_FTDC_QT_Radio_get();
  public static readonly char THOST_FTDC_QT_Option = thostmdapiPINVOKE.THOST_FTDC_QT_Option_get();
  public static readonly char THOST_FTDC_QT_Blank = thostmdapiPINVOKE.THOST_FTDC_QT_Blank_get();
  /// <summary>
  /// This is the second BT block, with Request, Response and Notice. These are not the same fields
  /// as the BT pair above or the BT triple below.
  /// </summary>
  public static readonly char THOST_FTDC_BT_Request = thostmdapiPINVOKE.THOST_FTDC_BT_Request_get();
  public static readonly char THOST_FTDC_BT_Response = thostmdapiPINVOKE.THOST_FTDC_BT_Response_get();
  public static readonly char THOST_FTDC_BT_Notice = thostmdapiPINVOKE.THOST_FTDC_BT_Notice_get();
  /// <summary>
  /// CRC holds five fields, three of them ending in Fail.
  /// </summary>
  public static readonly char THOST_FTDC_CRC_Success = thostmdapiPINVOKE.THOST_FTDC_CRC_Success_get();
  public static readonly char THOST_FTDC_CRC_Working = thostmdapiPINVOKE.THOST_FTDC_CRC_Working_get();
  public static readonly char THOST_FTDC_CRC_InfoFail = thostmdapiPINVOKE.THOST_FTDC_CRC_InfoFail_get();
  public static readonly char THOST_FTDC_CRC_IDCardFail = thostmdapiPINVOKE.THOST_FTDC_CRC_IDCardFail_get();
  public static readonly char THOST_FTDC_CRC_OtherFail = thostmdapiPINVOKE.THOST_FTDC_CRC_OtherFail_get();
  /// <summary>
  /// CfMMCCT holds six fields. C# names are case-sensitive, so this tag is distinct from CFMMCKK.
  /// </summary>
  public static readonly char THOST_FTDC_CfMMCCT_All = thostmdapiPINVOKE.THOST_FTDC_CfMMCCT_All_get();
  public static readonly char THOST_FTDC_CfMMCCT_Person = thostmdapiPINVOKE.THOST_FTDC_CfMMCCT_Person_get();
  public static readonly char THOST_FTDC_CfMMCCT_Company = thostmdapiPINVOKE.THOST_FTDC_CfMMCCT_Company_get();
  public static readonly char THOST_FTDC_CfMMCCT_Other = thostmdapiPINVOKE.THOST_FTDC_CfMMCCT_Other_get();
  public static readonly char THOST_FTDC_CfMMCCT_SpecialOrgan = thostmdapiPINVOKE.THOST_FTDC_CfMMCCT_SpecialOrgan_get();
  public static readonly char THOST_FTDC_CfMMCCT_Asset = thostmdapiPINVOKE.THOST_FTDC_CfMMCCT_Asset_get();
  /// <summary>
  /// EIDT holds five fields whose suffixes are exchange abbreviations, used as they stand.
  /// </summary>
  public static readonly char THOST_FTDC_EIDT_SHFE = thostmdapiPINVOKE.THOST_FTDC_EIDT_SHFE_get();
  public static readonly char THOST_FTDC_EIDT_CZCE = thostmdapiPINVOKE.THOST_FTDC_EIDT_CZCE_get();
  public static readonly char THOST_FTDC_EIDT_DCE = thostmdapiPINVOKE.THOST_FTDC_EIDT_DCE_get();
  public static readonly char THOST_FTDC_EIDT_CFFEX = thostmdapiPINVOKE.THOST_FTDC_EIDT_CFFEX_get();
  public static readonly char THOST_FTDC_EIDT_INE = thostmdapiPINVOKE.THOST_FTDC_EIDT_INE_get();
  /// <summary>
  /// ECIDT holds Hedge, Arbitrage and Speculation, in reverse order relative to CIDT.
  /// </summary>
  public static readonly char THOST_FTDC_ECIDT_Hedge = thostmdapiPINVOKE.THOST_FTDC_ECIDT_Hedge_get();
  public static readonly char THOST_FTDC_ECIDT_Arbitrage = thostmdapiPINVOKE.THOST_FTDC_ECIDT_Arbitrage_get();
  public static readonly char THOST_FTDC_ECIDT_Speculation = thostmdapiPINVOKE.THOST_FTDC_ECIDT_Speculation_get();
  /// <summary>
  /// UF holds six fields, including TCSuccess and TCFail, each a separate read.
  /// </summary>
  public static readonly char THOST_FTDC_UF_NoUpdate = thostmdapiPINVOKE.THOST_FTDC_UF_NoUpdate_get();
  public static readonly char THOST_FTDC_UF_Success = thostmdapiPINVOKE.THOST_FTDC_UF_Success_get();
  public static readonly char THOST_FTDC_UF_Fail = thostmdapiPINVOKE.THOST_FTDC_UF_Fail_get();
  public static readonly char THOST_FTDC_UF_TCSuccess = thostmdapiPINVOKE.THOST_FTDC_UF_TCSuccess_get();
  public static readonly char THOST_FTDC_UF_TCFail = thostmdapiPINVOKE.THOST_FTDC_UF_TCFail_get();
  public static readonly char THOST_FTDC_UF_Cancel = thostmdapiPINVOKE.THOST_FTDC_UF_Cancel_get();
  /// <summary>
  /// AOID holds eight fields, from OpenInvestor to ActiveFreezeAccount.
  /// </summary>
  public static readonly char THOST_FTDC_AOID_OpenInvestor = thostmdapiPINVOKE.THOST_FTDC_AOID_OpenInvestor_get();
  public static readonly char THOST_FTDC_AOID_ModifyIDCard = thostmdapiPINVOKE.THOST_FTDC_AOID_ModifyIDCard_get();
  public static readonly char THOST_FTDC_AOID_ModifyNoIDCard = thostmdapiPINVOKE.THOST_FTDC_AOID_ModifyNoIDCard_get();
  public static readonly char THOST_FTDC_AOID_ApplyTradingCode = thostmdapiPINVOKE.THOST_FTDC_AOID_ApplyTradingCode_get();
  public static readonly char THOST_FTDC_AOID_CancelTradingCode = thostmdapiPINVOKE.THOST_FTDC_AOID_CancelTradingCode_get();
  public static readonly char THOST_FTDC_AOID_CancelInvestor = thostmdapiPINVOKE.THOST_FTDC_AOID_CancelInvestor_get();
  public static readonly char THOST_FTDC_AOID_FreezeAccount = thostmdapiPINVOKE.THOST_FTDC_AOID_FreezeAccount_get();
  public static readonly char THOST_FTDC_AOID_ActiveFreezeAccount = thostmdapiPINVOKE.THOST_FTDC_AOID_ActiveFreezeAccount_get();
  /// <summary>
  /// ASID holds five fields, from NoComplete to Deleted.
  /// </summary>
  public static readonly char THOST_FTDC_ASID_NoComplete = thostmdapiPINVOKE.THOST_FTDC_ASID_NoComplete_get();
  public static readonly char THOST_FTDC_ASID_Submited = thostmdapiPINVOKE.THOST_FTDC_ASID_Submited_get();
  public static readonly char THOST_FTDC_ASID_Checked = thostmdapiPINVOKE.THOST_FTDC_ASID_Checked_get();
  public static readonly char THOST_FTDC_ASID_Refused = thostmdapiPINVOKE.THOST_FTDC_ASID_Refused_get();
  public static readonly char THOST_FTDC_ASID_Deleted = thostmdapiPINVOKE.THOST_FTDC_ASID_Deleted_get();
  /// <summary>
  /// UOASM has two fields, ByAPI and ByFile.
  /// </summary>
  public static readonly char THOST_FTDC_UOASM_ByAPI = thostmdapiPINVOKE.THOST_FTDC_UOASM_ByAPI_get();
  public static readonly char THOST_FTDC_UOASM_ByFile = thostmdapiPINVOKE.THOST_FTDC_UOASM_ByFile_get();
  /// <summary>
  /// EvM is declared twice: seven fields here and three more after the UOAA block, ten in all. The
  /// two runs are not contiguous.
  /// </summary>
  public static readonly char THOST_FTDC_EvM_ADD = thostmdapiPINVOKE.THOST_FTDC_EvM_ADD_get();
  public static readonly char THOST_FTDC_EvM_UPDATE = thostmdapiPINVOKE.THOST_FTDC_EvM_UPDATE_get();
  public static readonly char THOST_FTDC_EvM_DELETE = thostmdapiPINVOKE.THOST_FTDC_EvM_DELETE_get();
  public static readonly char THOST_FTDC_EvM_CHECK = thostmdapiPINVOKE.THOST_FTDC_EvM_CHECK_get();
  public static readonly char THOST_FTDC_EvM_COPY = thostmdapiPINVOKE.THOST_FTDC_EvM_COPY_get();
  public static readonly char THOST_FTDC_EvM_CANCEL = thostmdapiPINVOKE.THOST_FTDC_EvM_CANCEL_get();
  public static readonly char THOST_FTDC_EvM_Reverse = thostmdapiPINVOKE.THOST_FTDC_EvM_Reverse_get();
  /// <summary>
  /// UOAA holds four fields with abbreviated suffixes, placed between the two EvM runs.
  /// </summary>
  public static readonly char THOST_FTDC_UOAA_ASR = thostmdapiPINVOKE.THOST_FTDC_UOAA_ASR_get();
  public static readonly char THOST_FTDC_UOAA_ASNR = thostmdapiPINVOKE.THOST_FTDC_UOAA_ASNR_get();
  public static readonly char THOST_FTDC_UOAA_NSAR = thostmdapiPINVOKE.THOST_FTDC_UOAA_NSAR_get();
  public static readonly char THOST_FTDC_UOAA_NSR = thostmdapiPINVOKE.THOST_FTDC_UOAA_NSR_get();
  /// <summary>
  /// This is the second EvM run, three fields. Its suffixes are not all-caps like those of the
  /// first run.
  /// </summary>
  public static readonly char THOST_FTDC_EvM_InvestorGroupFlow = thostmdapiPINVOKE.THOST_FTDC_EvM_InvestorGroupFlow_get();
  public static readonly char THOST_FTDC_EvM_InvestorRate = thostmdapiPINVOKE.THOST_FTDC_EvM_InvestorRate_get();
  public static readonly char THOST_FTDC_EvM_InvestorCommRateModel = thostmdapiPINVOKE.THOST_FTDC_EvM_InvestorCommRateModel_get();
  /// <summary>
  /// CL holds Zero, One and Two. Those words are names only; each char comes from its getter.
  /// </summary>
  public static readonly char THOST_FTDC_CL_Zero = thostmdapiPINVOKE.THOST_FTDC_CL_Zero_get();
  public static readonly char THOST_FTDC_CL_One = thostmdapiPINVOKE.THOST_FTDC_CL_One_get();
  public static readonly char THOST_FTDC_CL_Two = thostmdapiPINVOKE.THOST_FTDC_CL_Two_get();
  /// <summary>
  /// CHS holds five fields: Init, Checking, Checked, Refuse and Cancel.
  /// </summary>
  public static readonly char THOST_FTDC_CHS_Init = thostmdapiPINVOKE.THOST_FTDC_CHS_Init_get();
  public static readonly char THOST_FTDC_CHS_Checking = thostmdapiPINVOKE.THOST_FTDC_CHS_Checking_get();
  public static readonly char THOST_FTDC_CHS_Checked = thostmdapiPINVOKE.THOST_FTDC_CHS_Checked_get();
  public static readonly char THOST_FTDC_CHS_Refuse = thostmdapiPINVOKE.THOST_FTDC_CHS_Refuse_get();
  public static readonly char THOST_FTDC_CHS_Cancel = thostmdapiPINVOKE.THOST_FTDC_CHS_Cancel_get();
  /// <summary>
  /// CHU holds Unused, Used and Fail.
  /// </summary>
  public static readonly char THOST_FTDC_CHU_Unused = thostmdapiPINVOKE.THOST_FTDC_CHU_Unused_get();
  public static readonly char THOST_FTDC_CHU_Used = thostmdapiPINVOKE.THOST_FTDC_CHU_Used_get();
  public static readonly char THOST_FTDC_CHU_Fail = thostmdapiPINVOKE.THOST_FTDC_CHU_Fail_get();
  /// <summary>
  /// BAO has two fields, ByAccProperty and ByFBTransfer.
  /// </summary>
  public static readonly char THOST_FTDC_BAO_ByAccProperty = thostmdapiPINVOKE.THOST_FTDC_BAO_ByAccProperty_get();
  public static readonly char THOST_FTDC_BAO_ByFBTransfer = thostmdapiPINVOKE.THOST_FTDC_BAO_ByFBTransfer_get();
  /// <summary>
  /// MBTS holds three fields starting with By.
  /// </summary>
  public static readonly char THOST_FTDC_MBTS_ByInstrument = thostmdapiPINVOKE.THOST_FTDC_MBTS_ByInstrument_get();
  public static readonly char THOST_FTDC_MBTS_ByDayInsPrc = thostmdapiPINVOKE.THOST_FTDC_MBTS_ByDayInsPrc_get();
  public static readonly char THOST_FTDC_MBTS_ByDayIns = thostmdapiPINVOKE.THOST_FTDC_MBTS_ByDayIns_get();
  /// <summary>
  /// OTP has two fields, NONE and TOTP.
  /// </summary>
  public static readonly char THOST_FTDC_OTP_NONE = thostmdapiPINVOKE.THOST_FTDC_OTP_NONE_get();
  public static readonly char THOST_FTDC_OTP_TOTP = thostmdapiPINVOKE.THOST_FTDC_OTP_TOTP_get();
  /// <summary>
  /// OTPS holds Unused, Used and Disuse.
  /// </summary>
  public static readonly char THOST_FTDC_OTPS_Unused = thostmdapiPINVOKE.THOST_FTDC_OTPS_Unused_get();
  public static readonly char THOST_FTDC_OTPS_Used = thostmdapiPINVOKE.THOST_FTDC_OTPS_Used_get();
  public static readonly char THOST_FTDC_OTPS_Disuse = thostmdapiPINVOKE.THOST_FTDC_OTPS_Disuse_get();
  /// <summary>
  /// BUT has two fields, Investor and BrokerUser.
  /// </summary>
  public static readonly char THOST_FTDC_BUT_Investor = thostmdapiPINVOKE.THOST_FTDC_BUT_Investor_get();
  public static readonly char THOST_FTDC_BUT_BrokerUser = thostmdapiPINVOKE.THOST_FTDC_BUT_BrokerUser_get();
  /// <summary>
  /// FUTT has two fields, Commodity and Financial.
  /// </summary>
  public static readonly char THOST_FTDC_FUTT_Commodity = thostmdapiPINVOKE.THOST_FTDC_FUTT_Commodity_get();
  public static readonly char THOST_FTDC_FUTT_Financial = thostmdapiPINVOKE.THOST_FTDC_FUTT_Financial_get();
  /// <summary>
  /// FET holds nine fields, one getter each.
  /// </summary>
  public static readonly char THOST_FTDC_FET_Restriction = thostmdapiPINVOKE.THOST_FTDC_FET_Restriction_get();
  public static readonly char THOST_FTDC_FET_TodayRestriction = thostmdapiPINVOKE.THOST_FTDC_FET_TodayRestriction_get();
  public static readonly char THOST_FTDC_FET_Transfer = thostmdapiPINVOKE.THOST_FTDC_FET_Transfer_get();
  public static readonly char THOST_FTDC_FET_Credit = thostmdapiPINVOKE.THOST_FTDC_FET_Credit_get();
  public static readonly char THOST_FTDC_FET_InvestorWithdrawAlm = thostmdapiPINVOKE.THOST_FTDC_FET_InvestorWithdrawAlm_get();
  public static readonly char THOST_FTDC_FET_BankRestriction = thostmdapiPINVOKE.THOST_FTDC_FET_BankRestriction_get();
  public static readonly char THOST_FTDC_FET_Accountregister = thostmdapiPINVOKE.THOST_FTDC_FET_Accountregister_get();
  public static readonly char THOST_FTDC_FET_ExchangeFundIO = thostmdapiPINVOKE.THOST_FTDC_FET_ExchangeFundIO_get();
  public static readonly char THOST_FTDC_FET_InvestorFundIO = thostmdapiPINVOKE.THOST_FTDC_FET_InvestorFundIO_get();
  /// <summary>
  /// AST has two fields. CST repeats its ManualEntry suffix through another getter.
  /// </summary>
  public static readonly char THOST_FTDC_AST_FBTransfer = thostmdapiPINVOKE.THOST_FTDC_AST_FBTransfer_get();
  public static readonly char THOST_FTDC_AST_ManualEntry = thostmdapiPINVOKE.THOST_FTDC_AST_ManualEntry_get();
  /// <summary>
  /// CST has two fields, UnifyAccount and ManualEntry.
  /// </summary>
  public static readonly char THOST_FTDC_CST_UnifyAccount = thostmdapiPINVOKE.THOST_FTDC_CST_UnifyAccount_get();
  public static readonly char THOST_FTDC_CST_ManualEntry = thostmdapiPINVOKE.THOST_FTDC_CST_ManualEntry_get();
  /// <summary>
  /// UR has two fields, All and Single.
  /// </summary>
  public static readonly char THOST_FTDC_UR_All = thostmdapiPINVOKE.THOST_FTDC_UR_All_get();
  public static readonly char THOST_FTDC_UR_Single = thostmdapiPINVOKE.THOST_FTDC_UR_Single_get();
  /// <summary>
  /// BG has two fields, Investor and Group.
  /// </summary>
  public static readonly char THOST_FTDC_BG_Investor = thostmdapiPINVOKE.THOST_FTDC_BG_Investor_get();
  public static readonly char THOST_FTDC_BG_Group = thostmdapiPINVOKE.THOST_FTDC_BG_Group_get();
  /// <summary>
  /// TSSM holds Instrument, Product and Exchange.
  /// </summary>
  public static readonly char THOST_FTDC_TSSM_Instrument = thostmdapiPINVOKE.THOST_FTDC_TSSM_Instrument_get();
  public static readonly char THOST_FTDC_TSSM_Product = thostmdapiPINVOKE.THOST_FTDC_TSSM_Product_get();
  public static readonly char THOST_FTDC_TSSM_Exchange = thostmdapiPINVOKE.THOST_FTDC_TSSM_Exchange_get();
  /// <summary>
  /// ESM has two fields, Relative and Typical.
  /// </summary>
  public static readonly char THOST_FTDC_ESM_Relative = thostmdapiPINVOKE.THOST_FTDC_ESM_Relative_get();
  public static readonly char THOST_FTDC_ESM_Typical = thostmdapiPINVOKE.THOST_FTDC_ESM_Typical_get();
  /// <summary>
  /// RIR holds All, Model and Single.
  /// </summary>
  public static readonly char THOST_FTDC_RIR_All = thostmdapiPINVOKE.THOST_FTDC_RIR_All_get();
  public static readonly char THOST_FTDC_RIR_Model = thostmdapiPINVOKE.THOST_FTDC_RIR_Model_get();
  public static readonly char THOST_FTDC_RIR_Single = thostmdapiPINVOKE.THOST_FTDC_RIR_Single_get();
  /// <summary>
  /// SDS is declared twice: this Initialize, Settlementing, Settlemented triple, and a four-field
  /// Readable to OptErr block near the end.
  /// </summary>
  public static readonly char THOST_FTDC_SDS_Initialize = thostmdapiPINVOKE.THOST_FTDC_SDS_Initialize_get();
  public static readonly char THOST_FTDC_SDS_Settlementing = thostmdapiPINVOKE.THOST_FTDC_SDS_Settlementing_get();
  public static readonly char THOST_FTDC_SDS_Settlemented = thostmdapiPINVOKE.THOST_FTDC_SDS_Settlemented_get();
  /// <summary>
  /// TSRC has two fields, NORMAL and QUERY.
  /// </summary>
  public static readonly char THOST_FTDC_TSRC_NORMAL = thostmdapiPINVOKE.THOST_FTDC_TSRC_NORMAL_get();
  public static readonly char THOST_FTDC_TSRC_QUERY = thostmdapiPINVOKE.THOST_FTDC_TSRC_QUERY_get();
  /// <summary>
  /// FSM holds Product, Exchange and All.
  /// </summary>
  public static readonly char THOST_FTDC_FSM_Product = thostmdapiPINVOKE.THOST_FTDC_FSM_Product_get();
  public static readonly char THOST_FTDC_FSM_Exchange = thostmdapiPINVOKE.THOST_FTDC_FSM_Exchange_get();
  public static readonly char THOST_FTDC_FSM_All = thostmdapiPINVOKE.THOST_FTDC_FSM_All_get();
  /// <summary>
  /// BIR lists Property then All. PIR below lists All, Property and Single in a different order,
  /// which has no bearing on their chars.
  /// </summary>
  public static readonly char THOST_FTDC_BIR_Property = thostmdapiPINVOKE.THOST_FTDC_BIR_Property_get();
  public static readonly char THOST_FTDC_BIR_All = thostmdapiPINVOKE.THOST_FTDC_BIR_All_get();
  /// <summary>
  /// PIR holds three fields, independent of BIR.
  /// </summary>
  public static readonly char THOST_FTDC_PIR_All = thostmdapiPINVOKE.THOST_FTDC_PIR_All_get();
  public static readonly char THOST_FTDC_PIR_Property = thostmdapiPINVOKE.THOST_FTDC_PIR_Property_get();
  public static readonly char THOST_FTDC_PIR_Single = thostmdapiPINVOKE.THOST_FTDC_PIR_Single_get();
  /// <summary>
  /// FIS holds NoCreate, Created and Failed.
  /// </summary>
  public static readonly char THOST_FTDC_FIS_NoCreate = thostmdapiPINVOKE.THOST_FTDC_FIS_NoCreate_get();
  public static readonly char THOST_FTDC_FIS_Created = thostmdapiPINVOKE.THOST_FTDC_FIS_Created_get();
  public static readonly char THOST_FTDC_FIS_Failed = thostmdapiPINVOKE.THOST_FTDC_FIS_Failed_get();
  /// <summary>
  /// FGS has two fields, FileTransmit and FileGen.
  /// </summary>
  public static readonly char THOST_FTDC_FGS_FileTransmit = thostmdapiPINVOKE.THOST_FTDC_FGS_FileTransmit_get();
  public static readonly char THOST_FTDC_FGS_FileGen = thostmdapiPINVOKE.THOST_FTDC_FGS_FileGen_get();
  /// <summary>
  /// SoM holds seven fields with mixed-case suffixes such as AcTive and CanCel, written exactly as
  /// declared.
  /// </summary>
  public static readonly char THOST_FTDC_SoM_Add = thostmdapiPINVOKE.THOST_FTDC_SoM_Add_get();
  public static readonly char THOST_FTDC_SoM_Update = thostmdapiPINVOKE.THOST_FTDC_SoM_Update_get();
  public static readonly char THOST_FTDC_SoM_Delete = thostmdapiPINVOKE.THOST_FTDC_SoM_Delete_get();
  public static readonly char THOST_FTDC_SoM_Copy = thostmdapiPINVOKE.THOST_FTDC_SoM_Copy_get();
  public static readonly char THOST_FTDC_SoM_AcTive = thostmdapiPINVOKE.THOST_FTDC_SoM_AcTive_get();
  public static readonly char THOST_FTDC_SoM_CanCel = thostmdapiPINVOKE.THOST_FTDC_SoM_CanCel_get();
  public static readonly char THOST_FTDC_SoM_ReSet = thostmdapiPINVOKE.THOST_FTDC_SoM_ReSet_get();
  /// <summary>
  /// SoT holds 16 fields, one getter each.
  /// </summary>
  public static readonly char THOST_FTDC_SoT_UpdatePassword = thostmdapiPINVOKE.THOST_FTDC_SoT_UpdatePassword_get();
  public static readonly char THOST_FTDC_SoT_UserDepartment = thostmdapiPINVOKE.THOST_FTDC_SoT_UserDepartment_get();
  public static readonly char THOST_FTDC_SoT_RoleManager = thostmdapiPINVOKE.THOST_FTDC_SoT_RoleManager_get();
  public static readonly char THOST_FTDC_SoT_RoleFunction = thostmdapiPINVOKE.THOST_FTDC_SoT_RoleFunction_get();
  public static readonly char THOST_FTDC_SoT_BaseParam = thostmdapiPINVOKE.THOST_FTDC_SoT_BaseParam_get();
  public static readonly char THOST_FTDC_SoT_SetUserID = thostmdapiPINVOKE.THOST_FTDC_SoT_SetUserID_get();
  public static readonly char THOST_FTDC_SoT_SetUserRole = thostmdapiPINVOKE.THOST_FTDC_SoT_SetUserRole_get();
  public static readonly char THOST_FTDC_SoT_UserIpRestriction = thostmdapiPINVOKE.THOST_FTDC_SoT_UserIpRestriction_get();
  public static readonly char THOST_FTDC_SoT_DepartmentManager = thostmdapiPINVOKE.THOST_FTDC_SoT_DepartmentManager_get();
  public static readonly char THOST_FTDC_SoT_DepartmentCopy = thostmdapiPINVOKE.THOST_FTDC_SoT_DepartmentCopy_get();
  public static readonly char THOST_FTDC_SoT_Tradingcode = thostmdapiPINVOKE.THOST_FTDC_SoT_Tradingcode_get();
  public static readonly char THOST_FTDC_SoT_InvestorStatus = thostmdapiPINVOKE.THOST_FTDC_SoT_InvestorStatus_get();
  public static readonly char THOST_FTDC_SoT_InvestorAuthority = thostmdapiPINVOKE.THOST_FTDC_SoT_InvestorAuthority_get();
  public static readonly char THOST_FTDC_SoT_PropertySet = thostmdapiPINVOKE.THOST_FTDC_SoT_PropertySet_get();
  public static readonly char THOST_FTDC_SoT_ReSetInvestorPasswd = thostmdapiPINVOKE.THOST_FTDC_SoT_ReSetInvestorPasswd_get();
  public static readonly char THOST_FTDC_SoT_InvestorPersonalityInfo = thostmdapiPINVOKE.THOST_FTDC_SoT_InvestorPersonalityInfo_get();
  /// <summary>
  /// CSRCQ has two fields, Current and History.
  /// </summary>
  public static readonly char THOST_FTDC_CSRCQ_Current = thostmdapiPINVOKE.THOST_FTDC_CSRCQ_Current_get();
  public static readonly char THOST_FTDC_CSRCQ_History = thostmdapiPINVOKE.THOST_FTDC_CSRCQ_History_get();
  /// <summary>
  /// FRS has two fields, Normal and Freeze.
  /// </summary>
  public static readonly char THOST_FTDC_FRS_Normal = thostmdapiPINVOKE.THOST_FTDC_FRS_Normal_get();
  public static readonly char THOST_FTDC_FRS_Freeze = thostmdapiPINVOKE.THOST_FTDC_FRS_Freeze_get();
  /// <summary>
  /// STST has two fields, Standard and NonStandard.
  /// </summary>
  public static readonly char THOST_FTDC_STST_Standard = thostmdapiPINVOKE.THOST_FTDC_STST_Standard_get();
  public static readonly char THOST_FTDC_STST_NonStandard = thostmdapiPINVOKE.THOST_FTDC_STST_NonStandard_get();
  /// <summary>
  /// RPT holds four fields in two pairs, Freeze/FreezeActive and OpenLimit/RelieveOpenLimit.
  /// </summary>
  public static readonly char THOST_FTDC_RPT_Freeze = thostmdapiPINVOKE.THOST_FTDC_RPT_Freeze_get();
  public static readonly char THOST_FTDC_RPT_FreezeActive = thostmdapiPINVOKE.THOST_FTDC_RPT_FreezeActive_get();
  public static readonly char THOST_FTDC_RPT_OpenLimit = thostmdapiPINVOKE.THOST_FTDC_RPT_OpenLimit_get();
  public static readonly char THOST_FTDC_RPT_RelieveOpenLimit = thostmdapiPINVOKE.THOST_FTDC_RPT_RelieveOpenLimit_get();
  /// <summary>
  /// AMLDS has two fields, Normal and Deleted.
  /// </summary>
  public static readonly char THOST_FTDC_AMLDS_Normal = thostmdapiPINVOKE.THOST_FTDC_AMLDS_Normal_get();
  public static readonly char THOST_FTDC_AMLDS_Deleted = thostmdapiPINVOKE.THOST_FTDC_AMLDS_Deleted_get();
  /// <summary>
  /// AMLCHS holds four fields, from Init to RefuseReport.
  /// </summary>
  public static readonly char THOST_FTDC_AMLCHS_Init = thostmdapiPINVOKE.THOST_FTDC_AMLCHS_Init_get();
  public static readonly char THOST_FTDC_AMLCHS_Checking = thostmdapiPINVOKE.THOST_FTDC_AMLCHS_Checking_get();
  public static readonly char THOST_FTDC_AMLCHS_Checked = thostmdapiPINVOKE.THOST_FTDC_AMLCHS_Checked_get();
  public static readonly char THOST_FTDC_AMLCHS_RefuseReport = thostmdapiPINVOKE.THOST_FTDC_AMLCHS_RefuseReport_get();
  /// <summary>
  /// AMLDT has two fields, DrawDay and TouchDay.
  /// </summary>
  public static readonly char THOST_FTDC_AMLDT_DrawDay = thostmdapiPINVOKE.THOST_FTDC_AMLDT_DrawDay_get();
  public static readonly char THOST_FTDC_AMLDT_TouchDay = thostmdapiPINVOKE.THOST_FTDC_AMLDT_TouchDay_get();
  /// <summary>
  /// AMLCL runs from CheckLevel0 to CheckLevel3, four fields. The digits are in the names, not in
  /// the values.
  /// </summary>
  public static readonly char THOST_FTDC_AMLCL_CheckLevel0 = thostmdapiPINVOKE.THOST_FTDC_AMLCL_CheckLevel0_get();
  public static readonly char THOST_FTDC_AMLCL_CheckLevel1 = thostmdapiPINVOKE.THOST_FTDC_AMLCL_CheckLevel1_get();
  public static readonly char THOST_FTDC_AMLCL_CheckLevel2 = thostmdapiPINVOKE.THOST_FTDC_AMLCL_CheckLevel2_get();
  public static readonly char THOST_FTDC_AMLCL_CheckLevel3 = thostmdapiPINVOKE.THOST_FTDC_AMLCL_CheckLevel3_get();
  /// <summary>
  /// EFT holds CSV, EXCEL and DBF.
  /// </summary>
  public static readonly char THOST_FTDC_EFT_CSV = thostmdapiPINVOKE.THOST_FTDC_EFT_CSV_get();
  public static readonly char THOST_FTDC_EFT_EXCEL = thostmdapiPINVOKE.THOST_FTDC_EFT_EXCEL_get();
  public static readonly char THOST_FTDC_EFT_DBF = thostmdapiPINVOKE.THOST_FTDC_EFT_DBF_get();
  /// <summary>
  /// SMT holds four fields: Before, Settlement, After and Settlemented.
  /// </summary>
  public static readonly char THOST_FTDC_SMT_Before = thostmdapiPINVOKE.THOST_FTDC_SMT_Before_get();
  public static readonly char THOST_FTDC_SMT_Settlement = thostmdapiPINVOKE.THOST_FTDC_SMT_Settlement_get();
  public static readonly char THOST_FTDC_SMT_After = thostmdapiPINVOKE.THOST_FTDC_SMT_After_get();
  public static readonly char THOST_FTDC_SMT_Settlemented = thostmdapiPINVOKE.THOST_FTDC_SMT_Settlemented_get();
  /// <summary>
  /// SML holds four fields: Must, Alarm, Prompt and Ignore.
  /// </summary>
  public static readonly char THOST_FTDC_SML_Must = thostmdapiPINVOKE.THOST_FTDC_SML_Must_get();
  public static readonly char THOST_FTDC_SML_Alarm = thostmdapiPINVOKE.THOST_FTDC_SML_Alarm_get();
  public static readonly char THOST_FTDC_SML_Prompt = thostmdapiPINVOKE.THOST_FTDC_SML_Prompt_get();
  public static readonly char THOST_FTDC_SML_Ignore = thostmdapiPINVOKE.THOST_FTDC_SML_Ignore_get();
  /// <summary>
  /// SMG holds three fields, the first spelled Exhcange, which must be written exactly so.
  /// </summary>
  public static readonly char THOST_FTDC_SMG_Exhcange = thostmdapiPINVOKE.THOST_FTDC_SMG_Exhcange_get();
  public static readonly char THOST_FTDC_SMG_ASP = thostmdapiPINVOKE.THOST_FTDC_SMG_ASP_get();
  public static readonly char THOST_FTDC_SMG_CSRC = thostmdapiPINVOKE.THOST_FTDC_SMG_CSRC_get();
  /// <summary>
  /// LUT has two fields, Repeatable and Unrepeatable.
  /// </summary>
  public static readonly char THOST_FTDC_LUT_Repeatable = thostmdapiPINVOKE.THOST_FTDC_LUT_Repeatable_get();
  public static readonly char THOST_FTDC_LUT_Unrepeatable = thostmdapiPINVOKE.THOST_FTDC_LUT_Unrepeatable_get();
  /// <summary>
  /// DAR holds Settle, Exchange and CSRC.
  /// </summary>
  public static readonly char THOST_FTDC_DAR_Settle = thostmdapiPINVOKE.THOST_FTDC_DAR_Settle_get();
  public static readonly char THOST_FTDC_DAR_Exchange = thostmdapiPINVOKE.THOST_FTDC_DAR_Exchange_get();
  public static readonly char THOST_FTDC_DAR_CSRC = thostmdapiPINVOKE.THOST_FTDC_DAR_CSRC_get();
  /// <summary>
  /// MGT holds three fields, two of them starting their suffix with InstrMarginRate.
  /// </summary>
  public static readonly char THOST_FTDC_MGT_ExchMarginRate = thostmdapiPINVOKE.THOST_FTDC_MGT_ExchMarginRate_get();
  public static readonly char THOST_FTDC_MGT_InstrMarginRate = thostmdapiPINVOKE.THOST_FTDC_MGT_InstrMarginRate_get();
  public static readonly char THOST_FTDC_MGT_InstrMarginRateTrade = thostmdapiPINVOKE.THOST_FTDC_MGT_InstrMarginRateTrade_get();
  /// <summary>
  /// ACT has two fields, Intraday and Long.
  /// </summary>
  public static readonly char THOST_FTDC_ACT_Intraday = thostmdapiPINVOKE.THOST_FTDC_ACT_Intraday_get();
  public static readonly char THOST_FTDC_ACT_Long = thostmdapiPINVOKE.THOST_FTDC_ACT_Long_get();
  /// <summary>
  /// MRT holds Exchange, Investor and InvestorTrade.
  /// </summary>
  public static readonly char THOST_FTDC_MRT_Exchange = thostmdapiPINVOKE.THOST_FTDC_MRT_Exchange_get();
  public static readonly char THOST_FTDC_MRT_Investor = thostmdapiPINVOKE.THOST_FTDC_MRT_Investor_get();
  public static readonly char THOST_FTDC_MRT_InvestorTrade = thostmdapiPINVOKE.THOST_FTDC_MRT_InvestorTrade_get();
  /// <summary>
  /// BUS holds four fields, from UnBak to BakFail.
  /// </summary>
  public static readonly char THOST_FTDC_BUS_UnBak = thostmdapiPINVOKE.THOST_FTDC_BUS_UnBak_get();
  public static readonly char THOST_FTDC_BUS_BakUp = thostmdapiPINVOKE.THOST_FTDC_BUS_BakUp_get();
  public static readonly char THOST_FTDC_BUS_BakUped = thostmdapiPINVOKE.THOST_FTDC_BUS_BakUped_get();
  public static readonly char THOST_FTDC_BUS_BakFail = thostmdapiPINVOKE.THOST_FTDC_BUS_BakFail_get();
  /// <summary>
  /// SIS holds UnInitialize, Initialize and Initialized.
  /// </summary>
  public static readonly char THOST_FTDC_SIS_UnInitialize = thostmdapiPINVOKE.THOST_FTDC_SIS_UnInitialize_get();
  public static readonly char THOST_FTDC_SIS_Initialize = thostmdapiPINVOKE.THOST_FTDC_SIS_Initialize_get();
  public static readonly char THOST_FTDC_SIS_Initialized = thostmdapiPINVOKE.THOST_FTDC_SIS_Initialized_get();
  /// <summary>
  /// SRS holds four fields, from NoCreate to CreateFail.
  /// </summary>
  public static readonly char THOST_FTDC_SRS_NoCreate = thostmdapiPINVOKE.THOST_FTDC_SRS_NoCreate_get();
  public static readonly char THOST_FTDC_SRS_Create = thostmdapiPINVOKE.THOST_FTDC_SRS_Create_get();
  public static readonly char THOST_FTDC_SRS_Created = thostmdapiPINVOKE.THOST_FTDC_SRS_Created_get();
  public static readonly char THOST_FTDC_SRS_CreateFail = thostmdapiPINVOKE.THOST_FTDC_SRS_CreateFail_get();
  /// <summary>
  /// SSS has two fields, UnSaveData and SaveDatad.
  /// </summary>
  public static readonly char THOST_FTDC_SSS_UnSaveData = thostmdapiPINVOKE.THOST_FTDC_SSS_UnSaveData_get();
  public static readonly char THOST_FTDC_SSS_SaveDatad = thostmdapiPINVOKE.THOST_FTDC_SSS_SaveDatad_get();
  /// <summary>
  /// SAS holds four fields, from UnArchived to ArchiveFail.
  /// </summary>
  public static readonly char THOST_FTDC_SAS_UnArchived = thostmdapiPINVOKE.THOST_FTDC_SAS_UnArchived_get();
  public static readonly char THOST_FTDC_SAS_Archiving = thostmdapiPINVOKE.THOST_FTDC_SAS_Archiving_get();
  public static readonly char THOST_FTDC_SAS_Archived = thostmdapiPINVOKE.THOST_FTDC_SAS_Archived_get();
  public static readonly char THOST_FTDC_SAS_ArchiveFail = thostmdapiPINVOKE.THOST_FTDC_SAS_ArchiveFail_get();
  /// <summary>
  /// CTPT holds Unkown, MainCenter and BackUp, written exactly as declared.
  /// </summary>
  public static readonly char THOST_FTDC_CTPT_Unkown = thostmdapiPINVOKE.THOST_FTDC_CTPT_Unkown_get();
  public static readonly char THOST_FTDC_CTPT_MainCenter = thostmdapiPINVOKE.THOST_FTDC_CTPT_MainCenter_get();
  public static readonly char THOST_FTDC_CTPT_BackUp = thostmdapiPINVOKE.THOST_FTDC_CTPT_BackUp_get();
  /// <summary>
  /// CDT has two fields, Normal and SpecFirst.
  /// </summary>
  public static readonly char THOST_FTDC_CDT_Normal = thostmdapiPINVOKE.THOST_FTDC_CDT_Normal_get();
  public static readonly char THOST_FTDC_CDT_SpecFirst = thostmdapiPINVOKE.THOST_FTDC_CDT_SpecFirst_get();
  /// <summary>
  /// MFUR holds four fields, including CNY3. The digit is part of the name only.
  /// </summary>
  public static readonly char THOST_FTDC_MFUR_None = thostmdapiPINVOKE.THOST_FTDC_MFUR_None_get();
  public static readonly char THOST_FTDC_MFUR_Margin = thostmdapiPINVOKE.THOST_FTDC_MFUR_Margin_get();
  public static readonly char THOST_FTDC_MFUR_All = thostmdapiPINVOKE.THOST_FTDC_MFUR_All_get();
  public static readonly char THOST_FTDC_MFUR_CNY3 = thostmdapiPINVOKE.THOST_FTDC_MFUR_CNY3_get();
  /// <summary>
  /// SPT holds three fields whose suffixes start with exchange abbreviations.
  /// </summary>
  public static readonly char THOST_FTDC_SPT_CzceHedge = thostmdapiPINVOKE.THOST_FTDC_SPT_CzceHedge_get();
  public static readonly char THOST_FTDC_SPT_IneForeignCurrency = thostmdapiPINVOKE.THOST_FTDC_SPT_IneForeignCurrency_get();
  public static readonly char THOST_FTDC_SPT_DceOpenClose = thostmdapiPINVOKE.THOST_FTDC_SPT_DceOpenClose_get();
  /// <summary>
  /// FMT has two fields, Mortgage and Redemption.
  /// </summary>
  public static readonly char THOST_FTDC_FMT_Mortgage = thostmdapiPINVOKE.THOST_FTDC_FMT_Mortgage_get();
  public static readonly char THOST_FTDC_FMT_Redemption = thostmdapiPINVOKE.THOST_FTDC_FMT_Redemption_get();
  /// <summary>
  /// ASPI has two fields, BaseMargin and LowestInterest.
  /// </summary>
  public static readonly char THOST_FTDC_ASPI_BaseMargin = thostmdapiPINVOKE.THOST_FTDC_ASPI_BaseMargin_get();
  public static readonly char THOST_FTDC_ASPI_LowestInterest = thostmdapiPINVOKE.THOST_FTDC_ASPI_LowestInterest_get();
  /// <summary>
  /// FMD has two fields, In and Out. FMDEN repeats the pair through separate getters.
  /// </summary>
  public static readonly char THOST_FTDC_FMD_In = thostmdapiPINVOKE.THOST_FTDC_FMD_In_get();
  public static readonly char THOST_FTDC_FMD_Out = thostmdapiPINVOKE.THOST_FTDC_FMD_Out_get();
  /// <summary>
  /// This is the third BT block, with Profit, Loss and Other, separate from the two BT blocks
  /// above.
  /// </summary>
  public static readonly char THOST_FTDC_BT_Profit = thostmdapiPINVOKE.THOST_FTDC_BT_Profit_get();
  public static readonly char THOST_FTDC_BT_Loss = thostmdapiPINVOKE.THOST_FTDC_BT_Loss_get();
  public static readonly char THOST_FTDC_BT_Other = thostmdapiPINVOKE.THOST_FTDC_BT_Other_get();
  /// <summary>
  /// SST has two fields, Manual and Automatic.
  /// </summary>
  public static readonly char THOST_FTDC_SST_Manual = thostmdapiPINVOKE.THOST_FTDC_SST_Manual_get();
  public static readonly char THOST_FTDC_SST_Automatic = thostmdapiPINVOKE.THOST_FTDC_SST_Automatic_get();
  /// <summary>
  /// CED has two fields, Settlement and Sale, independent of FBEDIR.
  /// </summary>
  public static readonly char THOST_FTDC_CED_Settlement = thostmdapiPINVOKE.THOST_FTDC_CED_Settlement_get();
  public static readonly char THOST_FTDC_CED_Sale = thostmdapiPINVOKE.THOST_FTDC_CED_Sale_get();
  /// <summary>
  /// CSS holds seven fields, from Entry to Failure.
  /// </summary>
  public static readonly char THOST_FTDC_CSS_Entry = thostmdapiPINVOKE.THOST_FTDC_CSS_Entry_get();
  public static readonly char THOST_FTDC_CSS_Approve = thostmdapiPINVOKE.THOST_FTDC_CSS_Approve_get();
  public static readonly char THOST_FTDC_CSS_Refuse = thostmdapiPINVOKE.THOST_FTDC_CSS_Refuse_get();
  public static readonly char THOST_FTDC_CSS_Revoke = thostmdapiPINVOKE.THOST_FTDC_CSS_Revoke_get();
  public static readonly char THOST_FTDC_CSS_Send = thostmdapiPINVOKE.THOST_FTDC_CSS_Send_get();
  public static readonly char THOST_FTDC_CSS_Success = thostmdapiPINVOKE.THOST_FTDC_CSS_Success_get();
  public static readonly char THOST_FTDC_CSS_Failure = thostmdapiPINVOKE.THOST_FTDC_CSS_Failure_get();
  /// <summary>
  /// REQF holds four fields, from NoSend to WaitReSend.
  /// </summary>
  public static readonly char THOST_FTDC_REQF_NoSend = thostmdapiPINVOKE.THOST_FTDC_REQF_NoSend_get();
  public static readonly char THOST_FTDC_REQF_SendSuccess = thostmdapiPINVOKE.THOST_FTDC_REQF_SendSuccess_get();
  public static readonly char THOST_FTDC_REQF_SendFailed = thostmdapiPINVOKE.THOST_FTDC_REQF_SendFailed_get();
  public static readonly char THOST_FTDC_REQF_WaitReSend = thostmdapiPINVOKE.THOST_FTDC_REQF_WaitReSend_get();
  /// <summary>
  /// RESF holds Success, InsuffiCient and UnKnown, written exactly as declared.
  /// </summary>
  public static readonly char THOST_FTDC_RESF_Success = thostmdapiPINVOKE.THOST_FTDC_RESF_Success_get();
  public static readonly char THOST_FTDC_RESF_InsuffiCient = thostmdapiPINVOKE.THOST_FTDC_RESF_InsuffiCient_get();
  public static readonly char THOST_FTDC_RESF_UnKnown = thostmdapiPINVOKE.THOST_FTDC_RESF_UnKnown_get();
  /// <summary>
  /// EXS has two fields, Before and After.
  /// </summary>
  public static readonly char THOST_FTDC_EXS_Before = thostmdapiPINVOKE.THOST_FTDC_EXS_Before_get();
  public static readonly char THOST_FTDC_EXS_After = thostmdapiPINVOKE.THOST_FTDC_EXS_After_get();
  /// <summary>
  /// CR holds Domestic, GMT and Foreign.
  /// </summary>
  public static readonly char THOST_FTDC_CR_Domestic = thostmdapiPINVOKE.THOST_FTDC_CR_Domestic_get();
  public static readonly char THOST_FTDC_CR_GMT = thostmdapiPINVOKE.THOST_FTDC_CR_GMT_get();
  public static readonly char THOST_FTDC_CR_Foreign = thostmdapiPINVOKE.THOST_FTDC_CR_Foreign_get();
  /// <summary>
  /// HB declares No before Yes. The other yes/no pairs declare Yes first, which changes only the
  /// order in which the getters run.
  /// </summary>
  public static readonly char THOST_FTDC_HB_No = thostmdapiPINVOKE.THOST_FTDC_HB_No_get();
  public static readonly char THOST_FTDC_HB_Yes = thostmdapiPINVOKE.THOST_FTDC_HB_Yes_get();
  /// <summary>
  /// This is the second SM block, with Normal, Emerge and Restore. It does not extend the earlier
  /// SM block.
  /// </summary>
  public static readonly char THOST_FTDC_SM_Normal = thostmdapiPINVOKE.THOST_FTDC_SM_Normal_get();
  public static readonly char THOST_FTDC_SM_Emerge = thostmdapiPINVOKE.THOST_FTDC_SM_Emerge_get();
  public static readonly char THOST_FTDC_SM_Restore = thostmdapiPINVOKE.THOST_FTDC_SM_Restore_get();
  /// <summary>
  /// TPT holds Full, Increment and BackUp.
  /// </summary>
  public static readonly char THOST_FTDC_TPT_Full = thostmdapiPINVOKE.THOST_FTDC_TPT_Full_get();
  public static readonly char THOST_FTDC_TPT_Increment = thostmdapiPINVOKE.THOST_FTDC_TPT_Increment_get();
  public static readonly char THOST_FTDC_TPT_BackUp = thostmdapiPINVOKE.THOST_FTDC_TPT_BackUp_get();
  /// <summary>
  /// LM has two fields, Trade and Transfer.
  /// </summary>
  public static readonly char THOST_FTDC_LM_Trade = thostmdapiPINVOKE.THOST_FTDC_LM_Trade_get();
  public static readonly char THOST_FTDC_LM_Transfer = thostmdapiPINVOKE.THOST_FTDC_LM_Transfer_get();
  /// <summary>
  /// CPT has two fields, Instrument and Margin.
  /// </summary>
  public static readonly char THOST_FTDC_CPT_Instrument = thostmdapiPINVOKE.THOST_FTDC_CPT_Instrument_get();
  public static readonly char THOST_FTDC_CPT_Margin = thostmdapiPINVOKE.THOST_FTDC_CPT_Margin_get();
  /// <summary>
  /// HT has two fields, Yes and No.
  /// </summary>
  public static readonly char THOST_FTDC_HT_Yes = thostmdapiPINVOKE.THOST_FTDC_HT_Yes_get();
  public static readonly char THOST_FTDC_HT_No = thostmdapiPINVOKE.THOST_FTDC_HT_No_get();
  /// <summary>
  /// AMT holds six fields, ending with Other.
  /// </summary>
  public static readonly char THOST_FTDC_AMT_Bank = thostmdapiPINVOKE.THOST_FTDC_AMT_Bank_get();
  public static readonly char THOST_FTDC_AMT_Securities = thostmdapiPINVOKE.THOST_FTDC_AMT_Securities_get();
  public static readonly char THOST_FTDC_AMT_Fund = thostmdapiPINVOKE.THOST_FTDC_AMT_Fund_get();
  public static readonly char THOST_FTDC_AMT_Insurance = thostmdapiPINVOKE.THOST_FTDC_AMT_Insurance_get();
  public static readonly char THOST_FTDC_AMT_Trust = thostmdapiPINVOKE.THOST_FTDC_AMT_Trust_get();
  public static readonly char THOST_FTDC_AMT_Other = thostmdapiPINVOKE.THOST_FTDC_AMT_Other_get();
  /// <summary>
  /// CFIOT has two fields, a subset of FIOT's suffixes with no Transfer.
  /// </summary>
  public static readonly char THOST_FTDC_CFIOT_FundIO = thostmdapiPINVOKE.THOST_FTDC_CFIOT_FundIO_get();
  public static readonly char THOST_FTDC_CFIOT_SwapCurrency = thostmdapiPINVOKE.THOST_FTDC_CFIOT_SwapCurrency_get();
  /// <summary>
  /// CAT holds four fields, three of them starting their suffix with Assetmgr.
  /// </summary>
  public static readonly char THOST_FTDC_CAT_Futures = thostmdapiPINVOKE.THOST_FTDC_CAT_Futures_get();
  public static readonly char THOST_FTDC_CAT_AssetmgrFuture = thostmdapiPINVOKE.THOST_FTDC_CAT_AssetmgrFuture_get();
  public static readonly char THOST_FTDC_CAT_AssetmgrTrustee = thostmdapiPINVOKE.THOST_FTDC_CAT_AssetmgrTrustee_get();
  public static readonly char THOST_FTDC_CAT_AssetmgrTransfer = thostmdapiPINVOKE.THOST_FTDC_CAT_AssetmgrTransfer_get();
  /// <summary>
  /// LT has two fields, Chinese and English.
  /// </summary>
  public static readonly char THOST_FTDC_LT_Chinese = thostmdapiPINVOKE.THOST_FTDC_LT_Chinese_get();
  public static readonly char THOST_FTDC_LT_English = thostmdapiPINVOKE.THOST_FTDC_LT_English_get();
  /// <summary>
  /// AMCT holds Person, Organ and SpecialOrgan.
  /// </summary>
  public static readonly char THOST_FTDC_AMCT_Person = thostmdapiPINVOKE.THOST_FTDC_AMCT_Person_get();
  public static readonly char THOST_FTDC_AMCT_Organ = thostmdapiPINVOKE.THOST_FTDC_AMCT_Organ_get();
  public static readonly char THOST_FTDC_AMCT_SpecialOrgan = thostmdapiPINVOKE.THOST_FTDC_AMCT_SpecialOrgan_get();
  /// <summary>
  /// ASST has two fields. UOAAT declares the same two suffixes as its own fields.
  /// </summary>
  public static readonly char THOST_FTDC_ASST_Futures = thostmdapiPINVOKE.THOST_FTDC_ASST_Futures_get();
  public static readonly char THOST_FTDC_ASST_SpecialOrgan = thostmdapiPINVOKE.THOST_FTDC_ASST_SpecialOrgan_get();
  /// <summary>
  /// CIT holds three fields starting with Has.
  /// </summary>
  public static readonly char THOST_FTDC_CIT_HasExch = thostmdapiPINVOKE.THOST_FTDC_CIT_HasExch_get();
  public static readonly char THOST_FTDC_CIT_HasATP = thostmdapiPINVOKE.THOST_FTDC_CIT_HasATP_get();
  public static readonly char THOST_FTDC_CIT_HasDiff = thostmdapiPINVOKE.THOST_FTDC_CIT_HasDiff_get();
  /// <summary>
  /// DT has two fields. DT_PersonDeliv and FCC_PersonDeliv are separate members.
  /// </summary>
  public static readonly char THOST_FTDC_DT_HandDeliv = thostmdapiPINVOKE.THOST_FTDC_DT_HandDeliv_get();
  public static readonly char THOST_FTDC_DT_PersonDeliv = thostmdapiPINVOKE.THOST_FTDC_DT_PersonDeliv_get();
  /// <summary>
  /// MMSA has two fields, NO and YES. IMID_MMSA is an unrelated field.
  /// </summary>
  public static readonly char THOST_FTDC_MMSA_NO = thostmdapiPINVOKE.THOST_FTDC_MMSA_NO_get();
  public static readonly char THOST_FTDC_MMSA_YES = thostmdapiPINVOKE.THOST_FTDC_MMSA_YES_get();
  /// <summary>
  /// CACT holds Person, Company and Other.
  /// </summary>
  public static readonly char THOST_FTDC_CACT_Person = thostmdapiPINVOKE.THOST_FTDC_CACT_Person_get();
  public static readonly char THOST_FTDC_CACT_Company = thostmdapiPINVOKE.THOST_FTDC_CACT_Company_get();
  public static readonly char THOST_FTDC_CACT_Other = thostmdapiPINVOKE.THOST_FTDC_CACT_Other_get();
  /// <summary>
  /// UOAAT has two fields, Futures and SpecialOrgan.
  /// </summary>
  public static readonly char THOST_FTDC_UOAAT_Futures = thostmdapiPINVOKE.THOST_FTDC_UOAAT_Futures_get();
  public static readonly char THOST_FTDC_UOAAT_SpecialOrgan = thostmdapiPINVOKE.THOST_FTDC_UOAAT_SpecialOrgan_get();
  /// <summary>
  /// DEN has two fields, Buy and Sell, independent of D_Buy and D_Sell.
  /// </summary>
  public static readonly char THOST_FTDC_DEN_Buy = thostmdapiPINVOKE.THOST_FTDC_DEN_Buy_get();
  public static readonly char THOST_FTDC_DEN_Sell = thostmdapiPINVOKE.THOST_FTDC_DEN_Sell_get();
  /// <summary>
  /// OFEN holds seven fields whose suffixes match OF's one for one. Each still has its own getter.
  /// </summary>
  public static readonly char THOST_FTDC_OFEN_Open = thostmdapiPINVOKE.THOST_FTDC_OFEN_Open_get();
  public static readonly char THOST_FTDC_OFEN_Close = thostmdapiPINVOKE.THOST_FTDC_OFEN_Close_get();
  public static readonly char THOST_FTDC_OFEN_ForceClose = thostmdapiPINVOKE.THOST_FTDC_OFEN_ForceClose_get();
  public static readonly char THOST_FTDC_OFEN_CloseToday = thostmdapiPINVOKE.THOST_FTDC_OFEN_CloseToday_get();
  public static readonly char THOST_FTDC_OFEN_CloseYesterday = thostmdapiPINVOKE.THOST_FTDC_OFEN_CloseYesterday_get();
  public static readonly char THOST_FTDC_OFEN_ForceOff = thostmdapiPINVOKE.THOST_FTDC_OFEN_ForceOff_get();
  public static readonly char THOST_FTDC_OFEN_LocalForceClose = thostmdapiPINVOKE.THOST_FTDC_OFEN_LocalForceClose_get();
  /// <summary>
  /// HFEN holds three fields, the same subset of HF's suffixes as BHF.
  /// </summary>
  public static readonly char THOST_FTDC_HFEN_Speculation = thostmdapiPINVOKE.THOST_FTDC_HFEN_Speculation_get();
  public static readonly char THOST_FTDC_HFEN_Arbitrage = thostmdapiPINVOKE.THOST_FTDC_HFEN_Arbitrage_get();
  public static readonly char THOST_FTDC_HFEN_Hedge = thostmdapiPINVOKE.THOST_FTDC_HFEN_Hedge_get();
  /// <summary>
  /// FIOTEN holds three fields matching FIOT's suffixes.
  /// </summary>
  public static readonly char THOST_FTDC_FIOTEN_FundIO = thostmdapiPINVOKE.THOST_FTDC_FIOTEN_FundIO_get();
  public static readonly char THOST_FTDC_FIOTEN_Transfer = thostmdapiPINVOKE.THOST_FTDC_FIOTEN_Transfer_get();
  public static readonly char THOST_FTDC_FIOTEN_SwapCurrency = thostmdapiPINVOKE.THOST_FTDC_FIOTEN_SwapCurrency_get();
  /// <summary>
  /// FTEN holds four fields matching FT's suffixes, including Deposite as written.
  /// </summary>
  public static readonly char THOST_FTDC_FTEN_Deposite = thostmdapiPINVOKE.THOST_FTDC_FTEN_Deposite_get();
  public static readonly char THOST_FTDC_FTEN_ItemFund = thostmdapiPINVOKE.THOST_FTDC_FTEN_ItemFund_get();
  public static readonly char THOST_FTDC_FTEN_Company = thostmdapiPINVOKE.THOST_FTDC_FTEN_Company_get();
  public static readonly char THOST_FTDC_FTEN_InnerTransfer = thostmdapiPINVOKE.THOST_FTDC_FTEN_InnerTransfer_get();
  /// <summary>
  /// FDEN has two fields, In and Out, matching FD.
  /// </summary>
  public static readonly char THOST_FTDC_FDEN_In = thostmdapiPINVOKE.THOST_FTDC_FDEN_In_get();
  public static readonly char THOST_FTDC_FDEN_Out = thostmdapiPINVOKE.THOST_FTDC_FDEN_Out_get();
  /// <summary>
  /// FMDEN has two fields, In and Out, matching FMD.
  /// </summary>
  public static readonly char THOST_FTDC_FMDEN_In = thostmdapiPINVOKE.THOST_FTDC_FMDEN_In_get();
  public static readonly char THOST_FTDC_FMDEN_Out = thostmdapiPINVOKE.THOST_FTDC_FMDEN_Out_get();
  /// <summary>
  /// CP has two fields, CallOptions and PutOptions.
  /// </summary>
  public static readonly char THOST_FTDC_CP_CallOptions = thostmdapiPINVOKE.THOST_FTDC_CP_CallOptions_get();
  public static readonly char THOST_FTDC_CP_PutOptions = thostmdapiPINVOKE.THOST_FTDC_CP_PutOptions_get();
  /// <summary>
  /// STM holds Continental, American and Bermuda.
  /// </summary>
  public static readonly char THOST_FTDC_STM_Continental = thostmdapiPINVOKE.THOST_FTDC_STM_Continental_get();
  public static readonly char THOST_FTDC_STM_American = thostmdapiPINVOKE.THOST_FTDC_STM_American_get();
  public static readonly char THOST_FTDC_STM_Bermuda = thostmdapiPINVOKE.THOST_FTDC_STM_Bermuda_get();
  /// <summary>
  /// STT has two fields, Hedge and Match.
  /// </summary>
  public static readonly char THOST_FTDC_STT_Hedge = thostmdapiPINVOKE.THOST_FTDC_STT_Hedge_get();
  public static readonly char THOST_FTDC_STT_Match = thostmdapiPINVOKE.THOST_FTDC_STT_Match_get();
  /// <summary>
  /// APPT is a one-field block, NotStrikeNum.
  /// </summary>
  public static readonly char THOST_FTDC_APPT_NotStrikeNum = thostmdapiPINVOKE.THOST_FTDC_APPT_NotStrikeNum_get();
  /// <summary>
  /// GUDS has two fields, Gen and Hand.
  /// </summary>
  public static readonly char THOST_FTDC_GUDS_Gen = thostmdapiPINVOKE.THOST_FTDC_GUDS_Gen_get();
  public static readonly char THOST_FTDC_GUDS_Hand = thostmdapiPINVOKE.THOST_FTDC_GUDS_Hand_get();
  /// <summary>
  /// OER holds 12 fields, from NoExec to Unknown.
  /// </summary>
  public static readonly char THOST_FTDC_OER_NoExec = thostmdapiPINVOKE.THOST_FTDC_OER_NoExec_get();
  public static readonly char THOST_FTDC_OER_Canceled = thostmdapiPINVOKE.THOST_FTDC_OER_Canceled_get();
  public static readonly char THOST_FTDC_OER_OK = thostmdapiPINVOKE.THOST_FTDC_OER_OK_get();
  public static readonly char THOST_FTDC_OER_NoPosition = thostmdapiPINVOKE.THOST_FTDC_OER_NoPosition_get();
  public static readonly char THOST_FTDC_OER_NoDeposit = thostmdapiPINVOKE.THOST_FTDC_OER_NoDeposit_get();
  public static readonly char THOST_FTDC_OER_NoParticipant = thostmdapiPINVOKE.THOST_FTDC_OER_NoParticipant_get();
  public static readonly char THOST_FTDC_OER_NoClient = thostmdapiPINVOKE.THOST_FTDC_OER_NoClient_get();
  public static readonly char THOST_FTDC_OER_NoInstrument = thostmdapiPINVOKE.THOST_FTDC_OER_NoInstrument_get();
  public static readonly char THOST_FTDC_OER_NoRight = thostmdapiPINVOKE.THOST_FTDC_OER_NoRight_get();
  public static readonly char THOST_FTDC_OER_InvalidVolume = thostmdapiPINVOKE.THOST_FTDC_OER_InvalidVolume_get();
  public static readonly char THOST_FTDC_OER_NoEnoughHistoryTrade = thostmdapiPINVOKE.THOST_FTDC_OER_NoEnoughHistoryTrade_get();
  public static readonly char THOST_FTDC_OER_Unknown = thostmdapiPINVOKE.THOST_FTDC_OER_Unknown_get();
  /// <summary>
  /// COMBT holds 11 fields. DCECOMBT below reuses seven of its suffixes (OPL, STD, STG, CAS, BFO,
  /// BLS, BES) as separate members.
  /// </summary>
  public static readonly char THOST_FTDC_COMBT_Future = thostmdapiPINVOKE.THOST_FTDC_COMBT_Future_get();
  public static readonly char THOST_FTDC_COMBT_BUL = thostmdapiPINVOKE.THOST_FTDC_COMBT_BUL_get();
  public static readonly char THOST_FTDC_COMBT_BER = thostmdapiPINVOKE.THOST_FTDC_COMBT_BER_get();
  public static readonly char THOST_FTDC_COMBT_STD = thostmdapiPINVOKE.THOST_FTDC_COMBT_STD_get();
  public static readonly char THOST_FTDC_COMBT_STG = thostmdapiPINVOKE.THOST_FTDC_COMBT_STG_get();
  public static readonly char THOST_FTDC_COMBT_PRT = thostmdapiPINVOKE.THOST_FTDC_COMBT_PRT_get();
  public static readonly char THOST_FTDC_COMBT_CAS = thostmdapiPINVOKE.THOST_FTDC_COMBT_CAS_get();
  public static readonly char THOST_FTDC_COMBT_OPL = thostmdapiPINVOKE.THOST_FTDC_COMBT_OPL_get();
  public static readonly char THOST_FTDC_COMBT_BFO = thostmdapiPINVOKE.THOST_FTDC_COMBT_BFO_get();
  public static readonly char THOST_FTDC_COMBT_BLS = thostmdapiPINVOKE.THOST_FTDC_COMBT_BLS_get();
  public static readonly char THOST_FTDC_COMBT_BES = thostmdapiPINVOKE.THOST_FTDC_COMBT_BES_get();
  /// <summary>
  /// DCECOMBT holds 11 fields. Its SPL, SP, SPC and SFO have no COMBT counterpart, so a name-based
  /// mapping between the two blocks is partial.
  /// </summary>
  public static readonly char THOST_FTDC_DCECOMBT_SPL = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_SPL_get();
  public static readonly char THOST_FTDC_DCECOMBT_OPL = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_OPL_get();
  public static readonly char THOST_FTDC_DCECOMBT_SP = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_SP_get();
  public static readonly char THOST_FTDC_DCECOMBT_SPC = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_SPC_get();
  public static readonly char THOST_FTDC_DCECOMBT_BLS = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_BLS_get();
  public static readonly char THOST_FTDC_DCECOMBT_BES = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_BES_get();
  public static readonly char THOST_FTDC_DCECOMBT_CAS = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_CAS_get();
  public static readonly char THOST_FTDC_DCECOMBT_STD = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_STD_get();
  public static readonly char THOST_FTDC_DCECOMBT_STG = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_STG_get();
  public static readonly char THOST_FTDC_DCECOMBT_BFO = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_BFO_get();
  public static readonly char THOST_FTDC_DCECOMBT_SFO = thostmdapiPINVOKE.THOST_FTDC_DCECOMBT_SFO_get();
  /// <summary>
  /// ORPT holds three fields, the last starting its suffix with Max.
  /// </summary>
  public static readonly char THOST_FTDC_ORPT_PreSettlementPrice = thostmdapiPINVOKE.THOST_FTDC_ORPT_PreSettlementPrice_get();
  public static readonly char THOST_FTDC_ORPT_OpenPrice = thostmdapiPINVOKE.THOST_FTDC_ORPT_OpenPrice_get();
  public static readonly char THOST_FTDC_ORPT_MaxPreSettlementPrice = thostmdapiPINVOKE.THOST_FTDC_ORPT_MaxPreSettlementPrice_get();
  /// <summary>
  /// BLAG has two fields, Default and IncludeOptValLost.
  /// </summary>
  public static readonly char THOST_FTDC_BLAG_Default = thostmdapiPINVOKE.THOST_FTDC_BLAG_Default_get();
  public static readonly char THOST_FTDC_BLAG_IncludeOptValLost = thostmdapiPINVOKE.THOST_FTDC_BLAG_IncludeOptValLost_get();
  /// <summary>
  /// ACTP has two fields, Exec and Abandon.
  /// </summary>
  public static readonly char THOST_FTDC_ACTP_Exec = thostmdapiPINVOKE.THOST_FTDC_ACTP_Exec_get();
  public static readonly char THOST_FTDC_ACTP_Abandon = thostmdapiPINVOKE.THOST_FTDC_ACTP_Abandon_get();
  /// <summary>
  /// FQST holds Submitted, Accepted and Rejected, independent of OAS.
  /// </summary>
  public static readonly char THOST_FTDC_FQST_Submitted = thostmdapiPINVOKE.THOST_FTDC_FQST_Submitted_get();
  public static readonly char THOST_FTDC_FQST_Accepted = thostmdapiPINVOKE.THOST_FTDC_FQST_Accepted_get();
  public static readonly char THOST_FTDC_FQST_Rejected = thostmdapiPINVOKE.THOST_FTDC_FQST_Rejected_get();
  /// <summary>
  /// VM has two fields, Absolute and Ratio.
  /// </summary>
  public static readonly char THOST_FTDC_VM_Absolute = thostmdapiPINVOKE.THOST_FTDC_VM_Absolute_get();
  public static readonly char THOST_FTDC_VM_Ratio = thostmdapiPINVOKE.THOST_FTDC_VM_Ratio_get();
  /// <summary>
  /// EOPF has two fields, Reserve and UnReserve.
  /// </summary>
  public static readonly char THOST_FTDC_EOPF_Reserve = thostmdapiPINVOKE.THOST_FTDC_EOPF_Reserve_get();
  public static readonly char THOST_FTDC_EOPF_UnReserve = thostmdapiPINVOKE.THOST_FTDC_EOPF_UnReserve_get();
  /// <summary>
  /// EOCF has two fields, AutoClose and NotToClose.
  /// </summary>
  public static readonly char THOST_FTDC_EOCF_AutoClose = thostmdapiPINVOKE.THOST_FTDC_EOCF_AutoClose_get();
  public static readonly char THOST_FTDC_EOCF_NotToClose = thostmdapiPINVOKE.THOST_FTDC_EOCF_NotToClose_get();
  /// <summary>
  /// PTE has two fields, Futures and Options.
  /// </summary>
  public static readonly char THOST_FTDC_PTE_Futures = thostmdapiPINVOKE.THOST_FTDC_PTE_Futures_get();
  public static readonly char THOST_FTDC_PTE_Options = thostmdapiPINVOKE.THOST_FTDC_PTE_Options_get();
  /// <summary>
  /// CUFN holds eight fields, each named with CUFN repeated, for example CUFN_CUFN_O. Code must
  /// spell the doubled tag to reach them.
  /// </summary>
  public static readonly char THOST_FTDC_CUFN_CUFN_O = thostmdapiPINVOKE.THOST_FTDC_CUFN_CUFN_O_get();
  public static readonly char THOST_FTDC_CUFN_CUFN_T = thostmdapiPINVOKE.THOST_FTDC_CUFN_CUFN_T_get();
  public static readonly char THOST_FTDC_CUFN_CUFN_P = thostmdapiPINVOKE.THOST_FTDC_CUFN_CUFN_P_get();
  public static readonly char THOST_FTDC_CUFN_CUFN_N = thostmdapiPINVOKE.THOST_FTDC_CUFN_CUFN_N_get();
  public static readonly char THOST_FTDC_CUFN_CUFN_L = thostmdapiPINVOKE.THOST_FTDC_CUFN_CUFN_L_get();
  public static readonly char THOST_FTDC_CUFN_CUFN_F = thostmdapiPINVOKE.THOST_FTDC_CUFN_CUFN_F_get();
  public static readonly char THOST_FTDC_CUFN_CUFN_C = thostmdapiPINVOKE.THOST_FTDC_CUFN_CUFN_C_get();
  public static readonly char THOST_FTDC_CUFN_CUFN_M = thostmdapiPINVOKE.THOST_FTDC_CUFN_CUFN_M_get();
  /// <summary>
  /// DUFN holds eight fields with its tag doubled the same way. Its letters overlap CUFN's only in
  /// part.
  /// </summary>
  public static readonly char THOST_FTDC_DUFN_DUFN_O = thostmdapiPINVOKE.THOST_FTDC_DUFN_DUFN_O_get();
  public static readonly char THOST_FTDC_DUFN_DUFN_T = thostmdapiPINVOKE.THOST_FTDC_DUFN_DUFN_T_get();
  public static readonly char THOST_FTDC_DUFN_DUFN_P = thostmdapiPINVOKE.THOST_FTDC_DUFN_DUFN_P_get();
  public static readonly char THOST_FTDC_DUFN_DUFN_F = thostmdapiPINVOKE.THOST_FTDC_DUFN_DUFN_F_get();
  public static readonly char THOST_FTDC_DUFN_DUFN_C = thostmdapiPINVOKE.THOST_FTDC_DUFN_DUFN_C_get();
  public static readonly char THOST_FTDC_DUFN_DUFN_D = thostmdapiPINVOKE.THOST_FTDC_DUFN_DUFN_D_get();
  public static readonly char THOST_FTDC_DUFN_DUFN_M = thostmdapiPINVOKE.THOST_FTDC_DUFN_DUFN_M_get();
  public static readonly char THOST_FTDC_DUFN_DUFN_S = thostmdapiPINVOKE.THOST_FTDC_DUFN_DUFN_S_get();
  /// <summary>
  /// SUFN holds four fields, named SUFN_SUFN plus a letter.
  /// </summary>
  public static readonly char THOST_FTDC_SUFN_SUFN_O = thostmdapiPINVOKE.THOST_FTDC_SUFN_SUFN_O_get();
  public static readonly char THOST_FTDC_SUFN_SUFN_T = thostmdapiPINVOKE.THOST_FTDC_SUFN_SUFN_T_get();
  public static readonly char THOST_FTDC_SUFN_SUFN_P = thostmdapiPINVOKE.THOST_FTDC_SUFN_SUFN_P_get();
  public static readonly char THOST_FTDC_SUFN_SUFN_F = thostmdapiPINVOKE.THOST_FTDC_SUFN_SUFN_F_get();
  /// <summary>
  /// CFUFN holds four fields whose names continue with SUFN rather than CFUFN, so a search for
  /// CFUFN_CFUFN finds nothing. They are still distinct from the SUFN fields above.
  /// </summary>
  public static readonly char THOST_FTDC_CFUFN_SUFN_T = thostmdapiPINVOKE.THOST_FTDC_CFUFN_SUFN_T_get();
  public static readonly char THOST_FTDC_CFUFN_SUFN_P = thostmdapiPINVOKE.THOST_FTDC_CFUFN_SUFN_P_get();
  public static readonly char THOST_FTDC_CFUFN_SUFN_F = thostmdapiPINVOKE.THOST_FTDC_CFUFN_SUFN_F_get();
  public static readonly char THOST_FTDC_CFUFN_SUFN_S = thostmdapiPINVOKE.THOST_FTDC_CFUFN_SUFN_S_get();
  /// <summary>
  /// CMDR holds Comb, UnComb and DelComb.
  /// </summary>
  public static readonly char THOST_FTDC_CMDR_Comb = thostmdapiPINVOKE.THOST_FTDC_CMDR_Comb_get();
  public static readonly char THOST_FTDC_CMDR_UnComb = thostmdapiPINVOKE.THOST_FTDC_CMDR_UnComb_get();
  public static readonly char THOST_FTDC_CMDR_DelComb = thostmdapiPINVOKE.THOST_FTDC_CMDR_DelComb_get();
  /// <summary>
  /// STOV holds four fields, a Value and a Ratio for each of Real and Profit, so 2 x 2 = 4.
  /// </summary>
  public static readonly char THOST_FTDC_STOV_RealValue = thostmdapiPINVOKE.THOST_FTDC_STOV_RealValue_get();
  public static readonly char THOST_FTDC_STOV_ProfitValue = thostmdapiPINVOKE.THOST_FTDC_STOV_ProfitValue_get();
  public static readonly char THOST_FTDC_STOV_RealRatio = thostmdapiPINVOKE.THOST_FTDC_STOV_RealRatio_get();
  public static readonly char THOST_FTDC_STOV_ProfitRatio = thostmdapiPINVOKE.THOST_FTDC_STOV_ProfitRatio_get();
  /// <summary>
  /// ROAST holds four fields, from Processing to Invalid.
  /// </summary>
  public static readonly char THOST_FTDC_ROAST_Processing = thostmdapiPINVOKE.THOST_FTDC_ROAST_Processing_get();
  public static readonly char THOST_FTDC_ROAST_Cancelled = thostmdapiPINVOKE.THOST_FTDC_ROAST_Cancelled_get();
  public static readonly char THOST_FTDC_ROAST_Opened = thostmdapiPINVOKE.THOST_FTDC_ROAST_Opened_get();
  public static readonly char THOST_FTDC_ROAST_Invalid = thostmdapiPINVOKE.THOST_FTDC_ROAST_Invalid_get();
  /// <summary>
  /// WPSR has two fields, Lib and Manual.
  /// </summary>
  public static readonly char THOST_FTDC_WPSR_Lib = thostmdapiPINVOKE.THOST_FTDC_WPSR_Lib_get();
  public static readonly char THOST_FTDC_WPSR_Manual = thostmdapiPINVOKE.THOST_FTDC_WPSR_Manual_get();
  /// <summary>
  /// OSCF holds four fields, two for Option and two for Future positions by name.
  /// </summary>
  public static readonly char THOST_FTDC_OSCF_CloseSelfOptionPosition = thostmdapiPINVOKE.THOST_FTDC_OSCF_CloseSelfOptionPosition_get();
  public static readonly char THOST_FTDC_OSCF_ReserveOptionPosition = thostmdapiPINVOKE.THOST_FTDC_OSCF_ReserveOptionPosition_get();
  public static readonly char THOST_FTDC_OSCF_SellCloseSelfFuturePosition = thostmdapiPINVOKE.THOST_FTDC_OSCF_SellCloseSelfFuturePosition_get();
  public static readonly char THOST_FTDC_OSCF_ReserveFuturePosition = thostmdapiPINVOKE.THOST_FTDC_OSCF_ReserveFuturePosition_get();
  /// <summary>
  /// BZTP has two fields, Future and Stock.
  /// </summary>
  public static readonly char THOST_FTDC_BZTP_Future = thostmdapiPINVOKE.THOST_FTDC_BZTP_Future_get();
  public static readonly char THOST_FTDC_BZTP_Stock = thostmdapiPINVOKE.THOST_FTDC_BZTP_Stock_get();
  /// <summary>
  /// APP_TYPE holds four fields, and its tag itself contains an underscore. Splitting a name at the
  /// first underscore after THOST_FTDC_ yields APP, not the full tag.
  /// </summary>
  public static readonly char THOST_FTDC_APP_TYPE_Investor = thostmdapiPINVOKE.THOST_FTDC_APP_TYPE_Investor_get();
  public static readonly char THOST_FTDC_APP_TYPE_InvestorRelay = thostmdapiPINVOKE.THOST_FTDC_APP_TYPE_InvestorRelay_get();
  public static readonly char THOST_FTDC_APP_TYPE_OperatorRelay = thostmdapiPINVOKE.THOST_FTDC_APP_TYPE_OperatorRelay_get();
  public static readonly char THOST_FTDC_APP_TYPE_UnKnown = thostmdapiPINVOKE.THOST_FTDC_APP_TYPE_UnKnown_get();
  /// <summary>
  /// RV has two fields, Right and Refuse.
  /// </summary>
  public static readonly char THOST_FTDC_RV_Right = thostmdapiPINVOKE.THOST_FTDC_RV_Right_get();
  public static readonly char THOST_FTDC_RV_Refuse = thostmdapiPINVOKE.THOST_FTDC_RV_Refuse_get();
  /// <summary>
  /// OTC_TRDT has two fields, Block and EFP. TRDT above is a separate block.
  /// </summary>
  public static readonly char THOST_FTDC_OTC_TRDT_Block = thostmdapiPINVOKE.THOST_FTDC_OTC_TRDT_Block_get();
  public static readonly char THOST_FTDC_OTC_TRDT_EFP = thostmdapiPINVOKE.THOST_FTDC_OTC_TRDT_EFP_get();
  /// <summary>
  /// OTC_MT has two fields, DV01 and ParValue, separate from the MT pair above.
  /// </summary>
  public static readonly char THOST_FTDC_OTC_MT_DV01 = thostmdapiPINVOKE.THOST_FTDC_OTC_MT_DV01_get();
  public static readonly char THOST_FTDC_OTC_MT_ParValue = thostmdapiPINVOKE.THOST_FTDC_OTC_MT_ParValue_get();
  /// <summary>
  /// AU has two fields, WHITE and BLACK.
  /// </summary>
  public static readonly char THOST_FTDC_AU_WHITE = thostmdapiPINVOKE.THOST_FTDC_AU_WHITE_get();
  public static readonly char THOST_FTDC_AU_BLACK = thostmdapiPINVOKE.THOST_FTDC_AU_BLACK_get();
  /// <summary>
  /// INS holds four fields: ALL, FUTURE, OPTION and COMB.
  /// </summary>
  public static readonly char THOST_FTDC_INS_ALL = thostmdapiPINVOKE.THOST_FTDC_INS_ALL_get();
  public static readonly char THOST_FTDC_INS_FUTURE = thostmdapiPINVOKE.THOST_FTDC_INS_FUTURE_get();
  public static readonly char THOST_FTDC_INS_OPTION = thostmdapiPINVOKE.THOST_FTDC_INS_OPTION_get();
  public static readonly char THOST_FTDC_INS_COMB = thostmdapiPINVOKE.THOST_FTDC_INS_COMB_get();
  /// <summary>
  /// This second TD block holds ALL, TRADE and UNTRADE. It is unrelated to the TD Out and In pair
  /// above.
  /// </summary>
  public static readonly char THOST_FTDC_TD_ALL = thostmdapiPINVOKE.THOST_FTDC_TD_ALL_get();
  public static readonly char THOST_FTDC_TD_TRADE = thostmdapiPINVOKE.THOST_FTDC_TD_TRADE_get();
  public static readonly char THOST_FTDC_TD_UNTRADE = thostmdapiPINVOKE.THOST_FTDC_TD_UNTRADE_get();
  /// <summary>
  /// This second PS block holds tradeable and untradeable, in lower case, separate from the earlier
  /// PS triple.
  /// </summary>
  public static readonly char THOST_FTDC_PS_tradeable = thostmdapiPINVOKE.THOST_FTDC_PS_tradeable_get();
  public static readonly char THOST_FTDC_PS_untradeable = thostmdapiPINVOKE.THOST_FTDC_PS_untradeable_get();
  /// <summary>
  /// This second SDS block holds four fields, from Readable to OptErr, not the Settlement triple
  /// above.
  /// </summary>
  public static readonly char THOST_FTDC_SDS_Readable = thostmdapiPINVOKE.THOST_FTDC_SDS_Readable_get();
  public static readonly char THOST_FTDC_SDS_Reading = thostmdapiPINVOKE.THOST_FTDC_SDS_Reading_get();
  public static readonly char THOST_FTDC_SDS_Readend = thostmdapiPINVOKE.THOST_FTDC_SDS_Readend_get();
  public static readonly char THOST_FTDC_SDS_OptErr = thostmdapiPINVOKE.THOST_FTDC_SDS_OptErr_get();
  /// <summary>
  /// ACD holds Add, Del and Upd.
  /// </summary>
  public static readonly char THOST_FTDC_ACD_Add = thostmdapiPINVOKE.THOST_FTDC_ACD_Add_get();
  public static readonly char THOST_FTDC_ACD_Del = thostmdapiPINVOKE.THOST_FTDC_ACD_Del_get();
  public static readonly char THOST_FTDC_ACD_Upd = thostmdapiPINVOKE.THOST_FTDC_ACD_Upd_get();
  /// <summary>
  /// OAC has two fields, Balance and OrigFirst.
  /// </summary>
  public static readonly char THOST_FTDC_OAC_Balance = thostmdapiPINVOKE.THOST_FTDC_OAC_Balance_get();
  public static readonly char THOST_FTDC_OAC_OrigFirst = thostmdapiPINVOKE.THOST_FTDC_OAC_OrigFirst_get();
  /// <summary>
  /// PLCL and OFCL each declare None, Product and Inst, six fields in all.
  /// </summary>
  public static readonly char THOST_FTDC_PLCL_None = thostmdapiPINVOKE.THOST_FTDC_PLCL_None_get();
  public static readonly char THOST_FTDC_PLCL_Product = thostmdapiPINVOKE.THOST_FTDC_PLCL_Product_get();
  public static readonly char THOST_FTDC_PLCL_Inst = thostmdapiPINVOKE.THOST_FTDC_PLCL_Inst_get();
  /// <summary>
  /// OFCL repeats PLCL's three suffixes through its own getters.
  /// </summary>
  public static readonly char THOST_FTDC_OFCL_None = thostmdapiPINVOKE.THOST_FTDC_OFCL_None_get();
  public static readonly char THOST_FTDC_OFCL_Product = thostmdapiPINVOKE.THOST_FTDC_OFCL_Product_get();
  public static readonly char THOST_FTDC_OFCL_Inst = thostmdapiPINVOKE.THOST_FTDC_OFCL_Inst_get();
  /// <summary>
  /// EBL has two fields, False and True. These are chars, not bools, so they never convert to or
  /// from C# bool on their own.
  /// </summary>
  public static readonly char THOST_FTDC_EBL_False = thostmdapiPINVOKE.THOST_FTDC_EBL_False_get();
  public static readonly char THOST_FTDC_EBL_True = thostmdapiPINVOKE.THOST_FTDC_EBL_True_get();
  /// <summary>
  /// ETR holds four fields: USUAL, FNSP, BNSP and SPOT.
  /// </summary>
  public static readonly char THOST_FTDC_ETR_USUAL = thostmdapiPINVOKE.THOST_FTDC_ETR_USUAL_get();
  public static readonly char THOST_FTDC_ETR_FNSP = thostmdapiPINVOKE.THOST_FTDC_ETR_FNSP_get();
  public static readonly char THOST_FTDC_ETR_BNSP = thostmdapiPINVOKE.THOST_FTDC_ETR_BNSP_get();
  public static readonly char THOST_FTDC_ETR_SPOT = thostmdapiPINVOKE.THOST_FTDC_ETR_SPOT_get();
  /// <summary>
  /// EPF holds five fields, from None to RCAMS. IMID_SPMM shares a suffix with EPF_SPMM as a
  /// separate field.
  /// </summary>
  public static readonly char THOST_FTDC_EPF_None = thostmdapiPINVOKE.THOST_FTDC_EPF_None_get();
  public static readonly char THOST_FTDC_EPF_SPBM = thostmdapiPINVOKE.THOST_FTDC_EPF_SPBM_get();
  public static readonly char THOST_FTDC_EPF_RULE = thostmdapiPINVOKE.THOST_FTDC_EPF_RULE_get();
  public static readonly char THOST_FTDC_EPF_SPMM = thostmdapiPINVOKE.THOST_FTDC_EPF_SPMM_get();
  public static readonly char THOST_FTDC_EPF_RCAMS = thostmdapiPINVOKE.THOST_FTDC_EPF_RCAMS_get();
  /// <summary>
  /// WDPID is a one-field block, CashIn.
  /// </summary>
  public static readonly char THOST_FTDC_WDPID_CashIn = thostmdapiPINVOKE.THOST_FTDC_WDPID_CashIn_get();
  /// <summary>
  /// ITR has two fields, CloseOnly and Forbidden, read independently of TR's fields of the same
  /// names.
  /// </summary>
  public static readonly char THOST_FTDC_ITR_CloseOnly = thostmdapiPINVOKE.THOST_FTDC_ITR_CloseOnly_get();
  public static readonly char THOST_FTDC_ITR_Forbidden = thostmdapiPINVOKE.THOST_FTDC_ITR_Forbidden_get();
  /// <summary>
  /// IMID holds BothSide, MMSA and SPMM.
  /// </summary>
  public static readonly char THOST_FTDC_IMID_BothSide = thostmdapiPINVOKE.THOST_FTDC_IMID_BothSide_get();
  public static readonly char THOST_FTDC_IMID_MMSA = thostmdapiPINVOKE.THOST_FTDC_IMID_MMSA_get();
  public static readonly char THOST_FTDC_IMID_SPMM = thostmdapiPINVOKE.THOST_FTDC_IMID_SPMM_get();
  /// <summary>
  /// ERComb holds five fields. ERComb_CAS, COMBT_CAS and DCECOMBT_CAS are three separate reads.
  /// </summary>
  public static readonly char THOST_FTDC_ERComb_BUC = thostmdapiPINVOKE.THOST_FTDC_ERComb_BUC_get();
  public static readonly char THOST_FTDC_ERComb_BEC = thostmdapiPINVOKE.THOST_FTDC_ERComb_BEC_get();
  public static readonly char THOST_FTDC_ERComb_BEP = thostmdapiPINVOKE.THOST_FTDC_ERComb_BEP_get();
  public static readonly char THOST_FTDC_ERComb_BUP = thostmdapiPINVOKE.THOST_FTDC_ERComb_BUP_get();
  public static readonly char THOST_FTDC_ERComb_CAS = thostmdapiPINVOKE.THOST_FTDC_ERComb_CAS_get();
  /// <summary>
  /// EET has two fields, None and SPBM_AddOnHedge, the latter with an underscore inside its suffix.
  /// </summary>
  public static readonly char THOST_FTDC_EET_None = thostmdapiPINVOKE.THOST_FTDC_EET_None_get();
  public static readonly char THOST_FTDC_EET_SPBM_AddOnHedge = thostmdapiPINVOKE.THOST_FTDC_EET_SPBM_AddOnHedge_get();
  /// <summary>
  /// EIC holds Usual, Delivery and NonComb.
  /// </summary>
  public static readonly char THOST_FTDC_EIC_Usual = thostmdapiPINVOKE.THOST_FTDC_EIC_Usual_get();
  public static readonly char THOST_FTDC_EIC_Delivery = thostmdapiPINVOKE.THOST_FTDC_EIC_Delivery_get();
  public static readonly char THOST_FTDC_EIC_NonComb = thostmdapiPINVOKE.THOST_FTDC_EIC_NonComb_get();
  /// <summary>
  /// PCF holds None, OnlyFrozen and PositionChange.
  /// </summary>
  public static readonly char THOST_FTDC_PCF_None = thostmdapiPINVOKE.THOST_FTDC_PCF_None_get();
  public static readonly char THOST_FTDC_PCF_OnlyFrozen = thostmdapiPINVOKE.THOST_FTDC_PCF_OnlyFrozen_get();
  public static readonly char THOST_FTDC_PCF_PositionChange = thostmdapiPINVOKE.THOST_FTDC_PCF_PositionChange_get();
  /// <summary>
  /// PRS holds five fields, three of them ending in Upd.
  /// </summary>
  public static readonly char THOST_FTDC_PRS_Init = thostmdapiPINVOKE.THOST_FTDC_PRS_Init_get();
  public static readonly char THOST_FTDC_PRS_Sync = thostmdapiPINVOKE.THOST_FTDC_PRS_Sync_get();
  public static readonly char THOST_FTDC_PRS_UserUpd = thostmdapiPINVOKE.THOST_FTDC_PRS_UserUpd_get();
  public static readonly char THOST_FTDC_PRS_SuperUserUpd = thostmdapiPINVOKE.THOST_FTDC_PRS_SuperUserUpd_get();
  public static readonly char THOST_FTDC_PRS_SecUpd = thostmdapiPINVOKE.THOST_FTDC_PRS_SecUpd_get();
  /// <summary>
  /// ASM holds Trade, MarketData and Other.
  /// </summary>
  public static readonly char THOST_FTDC_ASM_Trade = thostmdapiPINVOKE.THOST_FTDC_ASM_Trade_get();
  public static readonly char THOST_FTDC_ASM_MarketData = thostmdapiPINVOKE.THOST_FTDC_ASM_MarketData_get();
  public static readonly char THOST_FTDC_ASM_Other = thostmdapiPINVOKE.THOST_FTDC_ASM_Other_get();
  /// <summary>
  /// ADV has two fields, V4 and V6.
  /// </summary>
  public static readonly char THOST_FTDC_ADV_V4 = thostmdapiPINVOKE.THOST_FTDC_ADV_V4_get();
  public static readonly char THOST_FTDC_ADV_V6 = thostmdapiPINVOKE.THOST_FTDC_ADV_V6_get();
  /// <summary>
  /// TGQS has two fields, QryIdle and QryBusy.
  /// </summary>
  public static readonly char THOST_FTDC_TGQS_QryIdle = thostmdapiPINVOKE.THOST_FTDC_TGQS_QryIdle_get();
  public static readonly char THOST_FTDC_TGQS_QryBusy = thostmdapiPINVOKE.THOST_FTDC_TGQS_QryBusy_get();
  /// <summary>
  /// This second OT block holds four fields ending in _OFFSET, separate from the OT triple above.
  /// </summary>
  public static readonly char THOST_FTDC_OT_OPT_OFFSET = thostmdapiPINVOKE.THOST_FTDC_OT_OPT_OFFSET_get();
  public static readonly char THOST_FTDC_OT_FUT_OFFSET = thostmdapiPINVOKE.THOST_FTDC_OT_FUT_OFFSET_get();
  public static readonly char THOST_FTDC_OT_EXEC_OFFSET = thostmdapiPINVOKE.THOST_FTDC_OT_EXEC_OFFSET_get();
  public static readonly char THOST_FTDC_OT_PERFORM_OFFSET = thostmdapiPINVOKE.THOST_FTDC_OT_PERFORM_OFFSET_get();
  /// <summary>
  /// AS is the last block in this part, so its two initializers run last here. Any read of any
  /// field that succeeds means every initializer in this part has already completed.
  /// </summary>
  public static readonly char THOST_FTDC_AS_Trade = thostmdapiPINVOKE.THOST_FTDC_AS_Trade_get();
  public static readonly char THOST_FTDC_AS_Member = thostmdapiPINVOKE.THOST_FTDC_AS_Member_get();
}

}
