/*
 * Exposes a large set of named single-character codes as static readonly char fields of the
 * partial class thosttraderapi. Each field is filled once by calling its own getter on
 * thosttraderapiPINVOKE, so the character values come from the native side at run time rather than
 * from this source. No code here reads, checks or changes the fields after that; they hold their
 * values once the runtime has run every initializer in this file, in textual order. Because they
 * are readonly fields and not const, callers compare against them with == or if chains, never with
 * switch case labels, attribute arguments or default parameter values.
 */
namespace FTDC_TraderApi {
public partial class thosttraderapi {
  /*
   * this applies to all option orders, it means the option is unchanged
   */
  public readonly static char THOST_FTDC_EXP_Normal = thosttraderapiPINVOKE.THOST_FTDC_EXP_Normal_get();
  /*
   * option order generated automatically according transaction
   */
  public readonly static char THOST_FTDC_EXP_GenOrderByTrade = thosttraderapiPINVOKE.THOST_FTDC_EXP_GenOrderByTrade_get();
  /// <summary>
  /// Each field costs one call across the managed/native boundary, made while thosttraderapi
  /// initializes and never again; reading the field afterwards is a plain static field load. If
  /// this getter or any later one throws, the runtime records the failure. From then on, every
  /// access to a static member of thosttraderapi throws a TypeInitializationException that wraps
  /// the original error, and the access does not retry the getter.
  /// </summary>
  public readonly static char THOST_FTDC_ICT_EID = thosttraderapiPINVOKE.THOST_FTDC_ICT_EID_get();
  /*
   * China Mainland ID(ID card)
   */
  public readonly static char THOST_FTDC_ICT_IDCard = thosttraderapiPINVOKE.THOST_FTDC_ICT_IDCard_get();
  /*
   * Officer ID
   */
  public readonly static char THOST_FTDC_ICT_OfficerIDCard = thosttraderapiPINVOKE.THOST_FTDC_ICT_OfficerIDCard_get();
  /*
   * Police ID
   */
  public readonly static char THOST_FTDC_ICT_PoliceIDCard = thosttraderapiPINVOKE.THOST_FTDC_ICT_PoliceIDCard_get();
  /*
   * Soldier ID
   */
  public readonly static char THOST_FTDC_ICT_SoldierIDCard = thosttraderapiPINVOKE.THOST_FTDC_ICT_SoldierIDCard_get();
  /*
   * Household register
   */
  public readonly static char THOST_FTDC_ICT_HouseholdRegister = thosttraderapiPINVOKE.THOST_FTDC_ICT_HouseholdRegister_get();
  /*
   * Passport
   */
  public readonly static char THOST_FTDC_ICT_Passport = thosttraderapiPINVOKE.THOST_FTDC_ICT_Passport_get();
  /*
   * Taiwan compatriot ID card
   */
  public readonly static char THOST_FTDC_ICT_TaiwanCompatriotIDCard = thosttraderapiPINVOKE.THOST_FTDC_ICT_TaiwanCompatriotIDCard_get();
  /*
   * HomeComingCard
   */
  public readonly static char THOST_FTDC_ICT_HomeComingCard = thosttraderapiPINVOKE.THOST_FTDC_ICT_HomeComingCard_get();
  /*
   * Business license
   */
  public readonly static char THOST_FTDC_ICT_LicenseNo = thosttraderapiPINVOKE.THOST_FTDC_ICT_LicenseNo_get();
  /*
   * Tax registry
   */
  public readonly static char THOST_FTDC_ICT_TaxNo = thosttraderapiPINVOKE.THOST_FTDC_ICT_TaxNo_get();
  /*
   * HMMainlandTravelPermit-TravelPermitforHongKongandMacaoResidentstotheMainlandofChina
   */
  public readonly static char THOST_FTDC_ICT_HMMainlandTravelPermit = thosttraderapiPINVOKE.THOST_FTDC_ICT_HMMainlandTravelPermit_get();
  /*
   * TwMainlandTravelPermit-TravelPermitforTaiwanResidentstotheMainlandofChina
   */
  public readonly static char THOST_FTDC_ICT_TwMainlandTravelPermit = thosttraderapiPINVOKE.THOST_FTDC_ICT_TwMainlandTravelPermit_get();
  /*
   * Drivinglicense
   */
  public readonly static char THOST_FTDC_ICT_DrivingLicense = thosttraderapiPINVOKE.THOST_FTDC_ICT_DrivingLicense_get();
  /*
   * SocialID
   */
  public readonly static char THOST_FTDC_ICT_SocialID = thosttraderapiPINVOKE.THOST_FTDC_ICT_SocialID_get();
  /*
   * LocalID
   */
  public readonly static char THOST_FTDC_ICT_LocalID = thosttraderapiPINVOKE.THOST_FTDC_ICT_LocalID_get();
  /*
   * BusinessRegistration
   */
  public readonly static char THOST_FTDC_ICT_BusinessRegistration = thosttraderapiPINVOKE.THOST_FTDC_ICT_BusinessRegistration_get();
  /*
   * HKMCIDCard-HongKongMacaoResidentIDCard
   */
  public readonly static char THOST_FTDC_ICT_HKMCIDCard = thosttraderapiPINVOKE.THOST_FTDC_ICT_HKMCIDCard_get();
  /*
   * AccountsPermits
   */
  public readonly static char THOST_FTDC_ICT_AccountsPermits = thosttraderapiPINVOKE.THOST_FTDC_ICT_AccountsPermits_get();
  /*
   * ForeignerResidencePermit
   */
  public readonly static char THOST_FTDC_ICT_FrgPrmtRdCard = thosttraderapiPINVOKE.THOST_FTDC_ICT_FrgPrmtRdCard_get();
  /*
   * CptMngPrdLetter
   */
  public readonly static char THOST_FTDC_ICT_CptMngPrdLetter = thosttraderapiPINVOKE.THOST_FTDC_ICT_CptMngPrdLetter_get();
  /*
   * HKMCTwResidencePermit-HongKongMacaoTaiwanResidentResidencePermit
   */
  public readonly static char THOST_FTDC_ICT_HKMCTwResidencePermit = thosttraderapiPINVOKE.THOST_FTDC_ICT_HKMCTwResidencePermit_get();
  /*
   * UniformSocialCreditCode
   */
  public readonly static char THOST_FTDC_ICT_UniformSocialCreditCode = thosttraderapiPINVOKE.THOST_FTDC_ICT_UniformSocialCreditCode_get();
  /*
   * CorporationCertNo
   */
  public readonly static char THOST_FTDC_ICT_CorporationCertNo = thosttraderapiPINVOKE.THOST_FTDC_ICT_CorporationCertNo_get();
  /*
   * Othercard
   */
  public readonly static char THOST_FTDC_ICT_OtherCard = thosttraderapiPINVOKE.THOST_FTDC_ICT_OtherCard_get();
  /// <summary>
  /// THOST_FTDC_IR_All, THOST_FTDC_DR_All and THOST_FTDC_QIR_All end in the same word but are three
  /// separate fields, each set from its own getter. Nothing in this file makes their characters
  /// equal or different, so code that mixes them has to compare against the field of the exact name
  /// it means.
  /// </summary>
  public readonly static char THOST_FTDC_IR_All = thosttraderapiPINVOKE.THOST_FTDC_IR_All_get();
  /*
   * grouping by product
   */
  public readonly static char THOST_FTDC_IR_Group = thosttraderapiPINVOKE.THOST_FTDC_IR_Group_get();
  /*
   * single position
   */
  public readonly static char THOST_FTDC_IR_Single = thosttraderapiPINVOKE.THOST_FTDC_IR_Single_get();
  /// <summary>
  /// The DR_ fields repeat the IR_ endings but share no storage with them. A change in what one
  /// getter returns on the native side leaves the other family's characters as they were.
  /// </summary>
  public readonly static char THOST_FTDC_DR_All = thosttraderapiPINVOKE.THOST_FTDC_DR_All_get();
  public readonly static char THOST_FTDC_DR_Group = thosttraderapiPINVOKE.THOST_FTDC_DR_Group_get();
  public readonly static char THOST_FTDC_DR_Single = thosttraderapiPINVOKE.THOST_FTDC_DR_Single_get();
  /*
   * Asynchronousenquiry
   */
  public readonly static char THOST_FTDC_DS_Asynchronous = thosttraderapiPINVOKE.THOST_FTDC_DS_Asynchronous_get();
  /// <summary>
  /// Initializers run top to bottom within this file, so THOST_FTDC_DS_Synchronizing is assigned
  /// after THOST_FTDC_DS_Asynchronous and before THOST_FTDC_DS_Synchronized. The order of field
  /// initializers between parts of a partial class is unspecified in C#. A static initializer in
  /// another part that reads one of these fields before it is assigned therefore sees the char
  /// default '\0'.
  /// </summary>
  public readonly static char THOST_FTDC_DS_Synchronizing = thosttraderapiPINVOKE.THOST_FTDC_DS_Synchronizing_get();
  public readonly static char THOST_FTDC_DS_Synchronized = thosttraderapiPINVOKE.THOST_FTDC_DS_Synchronized_get();
  /// <summary>
  /// THOST_FTDC_BDS_Synchronized and THOST_FTDC_DS_Synchronized share a suffix but not a getter, so
  /// an equality test against one of them says nothing about the other.
  /// </summary>
  public readonly static char THOST_FTDC_BDS_Synchronized = thosttraderapiPINVOKE.THOST_FTDC_BDS_Synchronized_get();
  public readonly static char THOST_FTDC_BDS_Synchronizing = thosttraderapiPINVOKE.THOST_FTDC_BDS_Synchronizing_get();
  /*
   * Notconnectedexchange
   */
  public readonly static char THOST_FTDC_ECS_NoConnection = thosttraderapiPINVOKE.THOST_FTDC_ECS_NoConnection_get();
  /*
   * alreadysend
   */
  public readonly static char THOST_FTDC_ECS_QryInstrumentSent = thosttraderapiPINVOKE.THOST_FTDC_ECS_QryInstrumentSent_get();
  /*
   * Gottableinformationitem
   */
  public readonly static char THOST_FTDC_ECS_GotInformation = thosttraderapiPINVOKE.THOST_FTDC_ECS_GotInformation_get();
  /*
   * NotConnected
   */
  public readonly static char THOST_FTDC_TCS_NotConnected = thosttraderapiPINVOKE.THOST_FTDC_TCS_NotConnected_get();
  /*
   * alreadyandconnection
   */
  public readonly static char THOST_FTDC_TCS_Connected = thosttraderapiPINVOKE.THOST_FTDC_TCS_Connected_get();
  /*
   * alreadysend
   */
  public readonly static char THOST_FTDC_TCS_QryInstrumentSent = thosttraderapiPINVOKE.THOST_FTDC_TCS_QryInstrumentSent_get();
  /*
   * Subscriptionprivatestream
   */
  public readonly static char THOST_FTDC_TCS_SubPrivateFlow = thosttraderapiPINVOKE.THOST_FTDC_TCS_SubPrivateFlow_get();
  /*
   * asynchronousdataexchange
   */
  public readonly static char THOST_FTDC_FC_DataAsync = thosttraderapiPINVOKE.THOST_FTDC_FC_DataAsync_get();
  /*
   * Forcedcancelshortconnection
   */
  public readonly static char THOST_FTDC_FC_ForceUserLogout = thosttraderapiPINVOKE.THOST_FTDC_FC_ForceUserLogout_get();
  /*
   * Userpasswordupdate
   */
  public readonly static char THOST_FTDC_FC_UserPasswordUpdate = thosttraderapiPINVOKE.THOST_FTDC_FC_UserPasswordUpdate_get();
  /*
   * Brokerpasswordupdate
   */
  public readonly static char THOST_FTDC_FC_BrokerPasswordUpdate = thosttraderapiPINVOKE.THOST_FTDC_FC_BrokerPasswordUpdate_get();
  /*
   * investorsecuritypasswordupdate
   */
  public readonly static char THOST_FTDC_FC_InvestorPasswordUpdate = thosttraderapiPINVOKE.THOST_FTDC_FC_InvestorPasswordUpdate_get();
  /*
   * Orderinsertion
   */
  public readonly static char THOST_FTDC_FC_OrderInsert = thosttraderapiPINVOKE.THOST_FTDC_FC_OrderInsert_get();
  /*
   * Orderaction
   */
  public readonly static char THOST_FTDC_FC_OrderAction = thosttraderapiPINVOKE.THOST_FTDC_FC_OrderAction_get();
  /*
   * synchronoussystemdata
   */
  public readonly static char THOST_FTDC_FC_SyncSystemData = thosttraderapiPINVOKE.THOST_FTDC_FC_SyncSystemData_get();
  /*
   * synchronousBrokerdata
   */
  public readonly static char THOST_FTDC_FC_SyncBrokerData = thosttraderapiPINVOKE.THOST_FTDC_FC_SyncBrokerData_get();
  /// <summary>
  /// Field names and getter names are paired by hand: each initializer names its getter explicitly.
  /// A new constant needs both a field here and a matching getter on thosttraderapiPINVOKE, or this
  /// file no longer compiles. Renaming a public field here also changes what every caller must
  /// reference.
  /// </summary>
  public readonly static char THOST_FTDC_FC_BachSyncBrokerData = thosttraderapiPINVOKE.THOST_FTDC_FC_BachSyncBrokerData_get();
  /*
   * SuperQuery
   */
  public readonly static char THOST_FTDC_FC_SuperQuery = thosttraderapiPINVOKE.THOST_FTDC_FC_SuperQuery_get();
  /*
   * Parkonorderinsertion
   */
  public readonly static char THOST_FTDC_FC_ParkedOrderInsert = thosttraderapiPINVOKE.THOST_FTDC_FC_ParkedOrderInsert_get();
  /*
   * ParkedOrderaction
   */
  public readonly static char THOST_FTDC_FC_ParkedOrderAction = thosttraderapiPINVOKE.THOST_FTDC_FC_ParkedOrderAction_get();
  /*
   * synchronousOTP
   */
  public readonly static char THOST_FTDC_FC_SyncOTP = thosttraderapiPINVOKE.THOST_FTDC_FC_SyncOTP_get();
  /*
   * Deleteinvalidorder
   */
  public readonly static char THOST_FTDC_FC_DeleteOrder = thosttraderapiPINVOKE.THOST_FTDC_FC_DeleteOrder_get();
  /*
   * Exiturgencystatus
   */
  public readonly static char THOST_FTDC_FC_ExitEmergency = thosttraderapiPINVOKE.THOST_FTDC_FC_ExitEmergency_get();
  /*
   * ForceconnectiondroppedbacktoBroker
   */
  public readonly static char THOST_FTDC_BFC_ForceUserLogout = thosttraderapiPINVOKE.THOST_FTDC_BFC_ForceUserLogout_get();
  /*
   * Userpasswordupdate
   */
  public readonly static char THOST_FTDC_BFC_UserPasswordUpdate = thosttraderapiPINVOKE.THOST_FTDC_BFC_UserPasswordUpdate_get();
  /// <summary>
  /// The FC_ and BFC_ runs both carry names such as SyncBrokerData, BachSyncBrokerData,
  /// OrderInsert, OrderAction, SyncOTP and DeleteOrder. They are distinct fields filled by distinct
  /// getters, so a value taken from one family should be tested against fields of that same family.
  /// </summary>
  public readonly static char THOST_FTDC_BFC_SyncBrokerData = thosttraderapiPINVOKE.THOST_FTDC_BFC_SyncBrokerData_get();
  /*
   * Cyclicsynchronizationdata
   */
  public readonly static char THOST_FTDC_BFC_BachSyncBrokerData = thosttraderapiPINVOKE.THOST_FTDC_BFC_BachSyncBrokerData_get();
  /*
   * Orderinsertion
   */
  public readonly static char THOST_FTDC_BFC_OrderInsert = thosttraderapiPINVOKE.THOST_FTDC_BFC_OrderInsert_get();
  /*
   * Orderaction
   */
  public readonly static char THOST_FTDC_BFC_OrderAction = thosttraderapiPINVOKE.THOST_FTDC_BFC_OrderAction_get();
  /*
   * Fullamountquery
   */
  public readonly static char THOST_FTDC_BFC_AllQuery = thosttraderapiPINVOKE.THOST_FTDC_BFC_AllQuery_get();
  /*
   * Desklog
   */
  public readonly static char THOST_FTDC_BFC_log = thosttraderapiPINVOKE.THOST_FTDC_BFC_log_get();
  /*
   * basemessageinquiry
   */
  public readonly static char THOST_FTDC_BFC_BaseQry = thosttraderapiPINVOKE.THOST_FTDC_BFC_BaseQry_get();
  /*
   * Transactioninquiry
   */
  public readonly static char THOST_FTDC_BFC_TradeQry = thosttraderapiPINVOKE.THOST_FTDC_BFC_TradeQry_get();
  /// <summary>
  /// Outside the type initialization of thosttraderapi, the C# compiler rejects any assignment to a
  /// static readonly field. Once the getter has returned, this character therefore stays fixed for
  /// the rest of the process.
  /// </summary>
  public readonly static char THOST_FTDC_BFC_Trade = thosttraderapiPINVOKE.THOST_FTDC_BFC_Trade_get();
  /*
   * transferenquiry
   */
  public readonly static char THOST_FTDC_BFC_Virement = thosttraderapiPINVOKE.THOST_FTDC_BFC_Virement_get();
  /// <summary>
  /// Because the value is not a compile-time constant, code in another assembly that uses
  /// THOST_FTDC_BFC_Risk reads the field at run time. A native library that returns a different
  /// character is picked up without recompiling callers, whereas a const would have been copied
  /// into each caller when it was built.
  /// </summary>
  public readonly static char THOST_FTDC_BFC_Risk = thosttraderapiPINVOKE.THOST_FTDC_BFC_Risk_get();
  /*
   * managementsession
   */
  public readonly static char THOST_FTDC_BFC_Session = thosttraderapiPINVOKE.THOST_FTDC_BFC_Session_get();
  /*
   * Remindcontrol
   */
  public readonly static char THOST_FTDC_BFC_RiskNoticeCtl = thosttraderapiPINVOKE.THOST_FTDC_BFC_RiskNoticeCtl_get();
  /*
   * Reminddirective
   */
  public readonly static char THOST_FTDC_BFC_RiskNotice = thosttraderapiPINVOKE.THOST_FTDC_BFC_RiskNotice_get();
  /*
   * Brokerdepositfundchange
   */
  public readonly static char THOST_FTDC_BFC_BrokerDeposit = thosttraderapiPINVOKE.THOST_FTDC_BFC_BrokerDeposit_get();
  /*
   * Investorfundqueries
   */
  public readonly static char THOST_FTDC_BFC_QueryFund = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryFund_get();
  /*
   * Investorentrustqueries
   */
  public readonly static char THOST_FTDC_BFC_QueryOrder = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryOrder_get();
  /*
   * Investordealingmessagequeries
   */
  public readonly static char THOST_FTDC_BFC_QueryTrade = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryTrade_get();
  /*
   * investorpositionqueries
   */
  public readonly static char THOST_FTDC_BFC_QueryPosition = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryPosition_get();
  /*
   * Investorcommoditymessagequeries
   */
  public readonly static char THOST_FTDC_BFC_QueryMarketData = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryMarketData_get();
  /*
   * Investorsessionqueries
   */
  public readonly static char THOST_FTDC_BFC_QueryUserEvent = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryUserEvent_get();
  /*
   * investorriskqueries
   */
  public readonly static char THOST_FTDC_BFC_QueryRiskNotify = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryRiskNotify_get();
  /// <summary>
  /// Each value arrives through a native call, so tools that only read the assembly's metadata list
  /// these fields without their characters. The actual value has to be observed at run time, for
  /// instance by reading the field once the class has initialized.
  /// </summary>
  public readonly static char THOST_FTDC_BFC_QueryFundChange = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryFundChange_get();
  /*
   * investorqueries
   */
  public readonly static char THOST_FTDC_BFC_QueryInvestor = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryInvestor_get();
  /*
   * Investortradingcodequeries
   */
  public readonly static char THOST_FTDC_BFC_QueryTradingCode = thosttraderapiPINVOKE.THOST_FTDC_BFC_QueryTradingCode_get();
  /*
   * compulsoryliquidation
   */
  public readonly static char THOST_FTDC_BFC_ForceClose = thosttraderapiPINVOKE.THOST_FTDC_BFC_ForceClose_get();
  /*
   * pressuretest
   */
  public readonly static char THOST_FTDC_BFC_PressTest = thosttraderapiPINVOKE.THOST_FTDC_BFC_PressTest_get();
  /// <summary>
  /// Comparing a received char with THOST_FTDC_BFC_RemainCalc is an ordinal test of one UTF-16 code
  /// unit. Char equality in C# ignores culture, so a character that differs only in letter case
  /// does not match.
  /// </summary>
  public readonly static char THOST_FTDC_BFC_RemainCalc = thosttraderapiPINVOKE.THOST_FTDC_BFC_RemainCalc_get();
  /*
   * netPositionpre-judgement
   */
  public readonly static char THOST_FTDC_BFC_NetPositionInd = thosttraderapiPINVOKE.THOST_FTDC_BFC_NetPositionInd_get();
  /*
   * riskpre-judgement
   */
  public readonly static char THOST_FTDC_BFC_RiskPredict = thosttraderapiPINVOKE.THOST_FTDC_BFC_RiskPredict_get();
  /// <summary>
  /// A switch on a char cannot name these fields as case labels because they are not constants. A
  /// pattern such as case var c when c == thosttraderapi.THOST_FTDC_BFC_DataExport, an if/else
  /// chain, or a dictionary keyed by the fields' values serves instead.
  /// </summary>
  public readonly static char THOST_FTDC_BFC_DataExport = thosttraderapiPINVOKE.THOST_FTDC_BFC_DataExport_get();
  /*
   * Riskaimsitemssetup
   */
  public readonly static char THOST_FTDC_BFC_RiskTargetSetup = thosttraderapiPINVOKE.THOST_FTDC_BFC_RiskTargetSetup_get();
  /// <summary>
  /// A dictionary keyed by these characters can only be built after thosttraderapi has initialized.
  /// If two getters return the same character, Dictionary.Add throws ArgumentException on the
  /// second key. The fields themselves raise nothing when their values coincide, since this file
  /// never compares them.
  /// </summary>
  public readonly static char THOST_FTDC_BFC_MarketDataWarn = thosttraderapiPINVOKE.THOST_FTDC_BFC_MarketDataWarn_get();
  /*
   * Businessopportunitiesqueries
   */
  public readonly static char THOST_FTDC_BFC_QryBizNotice = thosttraderapiPINVOKE.THOST_FTDC_BFC_QryBizNotice_get();
  /*
   * Businessopportunitiessetup
   */
  public readonly static char THOST_FTDC_BFC_CfgBizNotice = thosttraderapiPINVOKE.THOST_FTDC_BFC_CfgBizNotice_get();
  /*
   * synchronousOTP
   */
  public readonly static char THOST_FTDC_BFC_SyncOTP = thosttraderapiPINVOKE.THOST_FTDC_BFC_SyncOTP_get();
  /*
   * Sendbusinessopportunities
   */
  public readonly static char THOST_FTDC_BFC_SendBizNotice = thosttraderapiPINVOKE.THOST_FTDC_BFC_SendBizNotice_get();
  /*
   * Standarddefinitionriskaimssetup
   */
  public readonly static char THOST_FTDC_BFC_CfgRiskLevelStd = thosttraderapiPINVOKE.THOST_FTDC_BFC_CfgRiskLevelStd_get();
  /*
   * Quoteandtradesynchronization
   */
  public readonly static char THOST_FTDC_BFC_TbCommand = thosttraderapiPINVOKE.THOST_FTDC_BFC_TbCommand_get();
  /*
   * Deleteinvalidorder
   */
  public readonly static char THOST_FTDC_BFC_DeleteOrder = thosttraderapiPINVOKE.THOST_FTDC_BFC_DeleteOrder_get();
  /*
   * Parkonorderinsertion
   */
  public readonly static char THOST_FTDC_BFC_ParkedOrderInsert = thosttraderapiPINVOKE.THOST_FTDC_BFC_ParkedOrderInsert_get();
  /*
   * ParkedOrderaction
   */
  public readonly static char THOST_FTDC_BFC_ParkedOrderAction = thosttraderapiPINVOKE.THOST_FTDC_BFC_ParkedOrderAction_get();
  /*
   * ExecOrdernon-positionchecksdepositqueries
   */
  public readonly static char THOST_FTDC_BFC_ExecOrderNoCheck = thosttraderapiPINVOKE.THOST_FTDC_BFC_ExecOrderNoCheck_get();
  /*
   * Designatedqueries
   */
  public readonly static char THOST_FTDC_BFC_Designate = thosttraderapiPINVOKE.THOST_FTDC_BFC_Designate_get();
  /// <summary>
  /// Type initialization is all or nothing. Reaching THOST_FTDC_BFC_StockDisposal means every
  /// earlier initializer in this file has already returned. A failure here still leaves the whole
  /// class unusable, including the fields that were already assigned.
  /// </summary>
  public readonly static char THOST_FTDC_BFC_StockDisposal = thosttraderapiPINVOKE.THOST_FTDC_BFC_StockDisposal_get();
  /*
   * capitalimbalancewarning
   */
  public readonly static char THOST_FTDC_BFC_BrokerDepositWarn = thosttraderapiPINVOKE.THOST_FTDC_BFC_BrokerDepositWarn_get();
  /*
   * coveredwarning
   */
  public readonly static char THOST_FTDC_BFC_CoverWarn = thosttraderapiPINVOKE.THOST_FTDC_BFC_CoverWarn_get();
  /*
   * Pre-exerciseinquiry
   */
  public readonly static char THOST_FTDC_BFC_PreExecOrder = thosttraderapiPINVOKE.THOST_FTDC_BFC_PreExecOrder_get();
  /*
   * ExecOrderrisktrading
   */
  public readonly static char THOST_FTDC_BFC_ExecOrderRisk = thosttraderapiPINVOKE.THOST_FTDC_BFC_ExecOrderRisk_get();
  /*
   * positionliquidationwarning
   */
  public readonly static char THOST_FTDC_BFC_PosiLimitWarn = thosttraderapiPINVOKE.THOST_FTDC_BFC_PosiLimitWarn_get();
  /*
   * positionlimitedqueries
   */
  public readonly static char THOST_FTDC_BFC_QryPosiLimit = thosttraderapiPINVOKE.THOST_FTDC_BFC_QryPosiLimit_get();
  /*
   * FB-SignIn
   */
  public readonly static char THOST_FTDC_BFC_FBSign = thosttraderapiPINVOKE.THOST_FTDC_BFC_FBSign_get();
  /*
   * FB-AccountManagement
   */
  public readonly static char THOST_FTDC_BFC_FBAccount = thosttraderapiPINVOKE.THOST_FTDC_BFC_FBAccount_get();
  /*
   * alreadyconfirmation
   */
  public readonly static char THOST_FTDC_OAS_Submitted = thosttraderapiPINVOKE.THOST_FTDC_OAS_Submitted_get();
  /*
   * Receivedorder
   */
  public readonly static char THOST_FTDC_OAS_Accepted = thosttraderapiPINVOKE.THOST_FTDC_OAS_Accepted_get();
  /// <summary>
  /// THOST_FTDC_OAS_Submitted, Accepted and Rejected reuse words that THOST_FTDC_OSS_Accepted and
  /// the FQST_ fields Submitted, Accepted and Rejected also use. The families are filled by
  /// different getters, so a status character should be tested against the family that produced it.
  /// </summary>
  public readonly static char THOST_FTDC_OAS_Rejected = thosttraderapiPINVOKE.THOST_FTDC_OAS_Rejected_get();
  /*
   * allalreadytransaction
   */
  public readonly static char THOST_FTDC_OST_AllTraded = thosttraderapiPINVOKE.THOST_FTDC_OST_AllTraded_get();
  /// <summary>
  /// The OST_ fields appear in source order, but that order says nothing about their character
  /// values. A test such as status &lt; THOST_FTDC_OST_Canceled depends on codes chosen by the
  /// native side. Equality against each field does not depend on them.
  /// </summary>
  public readonly static char THOST_FTDC_OST_PartTradedQueueing = thosttraderapiPINVOKE.THOST_FTDC_OST_PartTradedQueueing_get();
  public readonly static char THOST_FTDC_OST_PartTradedNotQueueing = thosttraderapiPINVOKE.THOST_FTDC_OST_PartTradedNotQueueing_get();
  public readonly static char THOST_FTDC_OST_NoTradeQueueing = thosttraderapiPINVOKE.THOST_FTDC_OST_NoTradeQueueing_get();
  public readonly static char THOST_FTDC_OST_NoTradeNotQueueing = thosttraderapiPINVOKE.THOST_FTDC_OST_NoTradeNotQueueing_get();
  /*
   * Cancellation
   */
  public readonly static char THOST_FTDC_OST_Canceled = thosttraderapiPINVOKE.THOST_FTDC_OST_Canceled_get();
  /// <summary>
  /// THOST_FTDC_OST_Unknown is just another value read from its getter. Nothing here maps an
  /// unrecognised character to it, so code that wants a fallback for characters matching none of
  /// the OST_ fields has to supply its own default branch.
  /// </summary>
  public readonly static char THOST_FTDC_OST_Unknown = thosttraderapiPINVOKE.THOST_FTDC_OST_Unknown_get();
  public readonly static char THOST_FTDC_OST_NotTouched = thosttraderapiPINVOKE.THOST_FTDC_OST_NotTouched_get();
  /*
   * alreadytriggered
   */
  public readonly static char THOST_FTDC_OST_Touched = thosttraderapiPINVOKE.THOST_FTDC_OST_Touched_get();
  /// <summary>
  /// The OST_ and OSS_ prefixes differ by one letter and both hold single chars. Using the wrong
  /// family compiles without warning. The comparison then fails quietly, or succeeds by accident if
  /// the native codes happen to coincide.
  /// </summary>
  public readonly static char THOST_FTDC_OSS_InsertSubmitted = thosttraderapiPINVOKE.THOST_FTDC_OSS_InsertSubmitted_get();
  /*
   * Cancelsubmitalreadyinconfirmationmiddle
   */
  public readonly static char THOST_FTDC_OSS_CancelSubmitted = thosttraderapiPINVOKE.THOST_FTDC_OSS_CancelSubmitted_get();
  /*
   * modificationalreadyinconfirmationmiddle
   */
  public readonly static char THOST_FTDC_OSS_ModifySubmitted = thosttraderapiPINVOKE.THOST_FTDC_OSS_ModifySubmitted_get();
  /*
   * alreadyreceiveorder
   */
  public readonly static char THOST_FTDC_OSS_Accepted = thosttraderapiPINVOKE.THOST_FTDC_OSS_Accepted_get();
  /*
   * orderfailure
   */
  public readonly static char THOST_FTDC_OSS_InsertRejected = thosttraderapiPINVOKE.THOST_FTDC_OSS_InsertRejected_get();
  /*
   * Revocationfailure
   */
  public readonly static char THOST_FTDC_OSS_CancelRejected = thosttraderapiPINVOKE.THOST_FTDC_OSS_CancelRejected_get();
  /*
   * Modificationfailure
   */
  public readonly static char THOST_FTDC_OSS_ModifyRejected = thosttraderapiPINVOKE.THOST_FTDC_OSS_ModifyRejected_get();
  /*
   * today'sposition
   */
  public readonly static char THOST_FTDC_PSD_Today = thosttraderapiPINVOKE.THOST_FTDC_PSD_Today_get();
  /*
   * historyposition
   */
  public readonly static char THOST_FTDC_PSD_History = thosttraderapiPINVOKE.THOST_FTDC_PSD_History_get();
  /*
   * UsehistorydataPositionCalculate
   */
  public readonly static char THOST_FTDC_PDT_UseHistory = thosttraderapiPINVOKE.THOST_FTDC_PDT_UseHistory_get();
  /*
   * WithoutuseofhistorydataPositionCalculate
   */
  public readonly static char THOST_FTDC_PDT_NoUseHistory = thosttraderapiPINVOKE.THOST_FTDC_PDT_NoUseHistory_get();
  /// <summary>
  /// THOST_FTDC_ER_Broker, Host and Maker each cost one getter call during type initialization. The
  /// runtime runs that initialization once even when several threads reach thosttraderapi at the
  /// same moment; threads that arrive later wait for it to finish.
  /// </summary>
  public readonly static char THOST_FTDC_ER_Broker = thosttraderapiPINVOKE.THOST_FTDC_ER_Broker_get();
  public readonly static char THOST_FTDC_ER_Host = thosttraderapiPINVOKE.THOST_FTDC_ER_Host_get();
  public readonly static char THOST_FTDC_ER_Maker = thosttraderapiPINVOKE.THOST_FTDC_ER_Maker_get();
  /*
   * Future
   */
  public readonly static char THOST_FTDC_PC_Futures = thosttraderapiPINVOKE.THOST_FTDC_PC_Futures_get();
  /*
   * Option
   */
  public readonly static char THOST_FTDC_PC_Options = thosttraderapiPINVOKE.THOST_FTDC_PC_Options_get();
  /// <summary>
  /// THOST_FTDC_PC_Combination and THOST_FTDC_PC_Spot sit among the PC_ fields. The APC_ and INS_
  /// names further down use similar words but draw their characters from other getters.
  /// </summary>
  public readonly static char THOST_FTDC_PC_Combination = thosttraderapiPINVOKE.THOST_FTDC_PC_Combination_get();
  public readonly static char THOST_FTDC_PC_Spot = thosttraderapiPINVOKE.THOST_FTDC_PC_Spot_get();
  /*
   * EFP
   */
  public readonly static char THOST_FTDC_PC_EFP = thosttraderapiPINVOKE.THOST_FTDC_PC_EFP_get();
  /*
   * CommodityOption
   */
  public readonly static char THOST_FTDC_PC_SpotOption = thosttraderapiPINVOKE.THOST_FTDC_PC_SpotOption_get();
  /*
   * TAS
   */
  public readonly static char THOST_FTDC_PC_TAS = thosttraderapiPINVOKE.THOST_FTDC_PC_TAS_get();
  /*
   * MI
   */
  public readonly static char THOST_FTDC_PC_MI = thosttraderapiPINVOKE.THOST_FTDC_PC_MI_get();
  /*
   * futuresSingleinstrument
   */
  public readonly static char THOST_FTDC_APC_FutureSingle = thosttraderapiPINVOKE.THOST_FTDC_APC_FutureSingle_get();
  /*
   * OptionalsingleInstrument
   */
  public readonly static char THOST_FTDC_APC_OptionSingle = thosttraderapiPINVOKE.THOST_FTDC_APC_OptionSingle_get();
  /// <summary>
  /// The APC_ run holds both single-instrument names and aggregate names such as AllTrading and
  /// All. Nothing here relates them, so deciding whether a value belongs to a subset needs an
  /// explicit equality check against each field, not a range test.
  /// </summary>
  public readonly static char THOST_FTDC_APC_Futures = thosttraderapiPINVOKE.THOST_FTDC_APC_Futures_get();
  public readonly static char THOST_FTDC_APC_Options = thosttraderapiPINVOKE.THOST_FTDC_APC_Options_get();
  public readonly static char THOST_FTDC_APC_TradingComb = thosttraderapiPINVOKE.THOST_FTDC_APC_TradingComb_get();
  public readonly static char THOST_FTDC_APC_UnTradingComb = thosttraderapiPINVOKE.THOST_FTDC_APC_UnTradingComb_get();
  public readonly static char THOST_FTDC_APC_AllTrading = thosttraderapiPINVOKE.THOST_FTDC_APC_AllTrading_get();
  public readonly static char THOST_FTDC_APC_All = thosttraderapiPINVOKE.THOST_FTDC_APC_All_get();
  /*
   * Uninitialized
   */
  public readonly static char THOST_FTDC_IP_NotStart = thosttraderapiPINVOKE.THOST_FTDC_IP_NotStart_get();
  /*
   * alreadyenabled
   */
  public readonly static char THOST_FTDC_IP_Started = thosttraderapiPINVOKE.THOST_FTDC_IP_Started_get();
  /*
   * suspend
   */
  public readonly static char THOST_FTDC_IP_Pause = thosttraderapiPINVOKE.THOST_FTDC_IP_Pause_get();
  /// <summary>
  /// THOST_FTDC_IP_Expired follows IP_NotStart, IP_Started and IP_Pause. Each character comes from
  /// a separate call, so a state machine built on these fields must key on equality and not on
  /// their relative order.
  /// </summary>
  public readonly static char THOST_FTDC_IP_Expired = thosttraderapiPINVOKE.THOST_FTDC_IP_Expired_get();
  /// <summary>
  /// THOST_FTDC_D_Buy and THOST_FTDC_D_Sell pair by name with THOST_FTDC_DEN_Buy and
  /// THOST_FTDC_DEN_Sell much later in the file. Those are filled by their own getters, so testing
  /// a D_ value against a DEN_ field relies on native codes this file does not fix.
  /// </summary>
  public readonly static char THOST_FTDC_D_Buy = thosttraderapiPINVOKE.THOST_FTDC_D_Buy_get();
  public readonly static char THOST_FTDC_D_Sell = thosttraderapiPINVOKE.THOST_FTDC_D_Sell_get();
  /*
   * net
   */
  public readonly static char THOST_FTDC_PT_Net = thosttraderapiPINVOKE.THOST_FTDC_PT_Net_get();
  /*
   * Comprehensiveposition
   */
  public readonly static char THOST_FTDC_PT_Gross = thosttraderapiPINVOKE.THOST_FTDC_PT_Gross_get();
  /*
   * netposition
   */
  public readonly static char THOST_FTDC_PD_Net = thosttraderapiPINVOKE.THOST_FTDC_PD_Net_get();
  /*
   * Longposition
   */
  public readonly static char THOST_FTDC_PD_Long = thosttraderapiPINVOKE.THOST_FTDC_PD_Long_get();
  /*
   * shortposition
   */
  public readonly static char THOST_FTDC_PD_Short = thosttraderapiPINVOKE.THOST_FTDC_PD_Short_get();
  /*
   * noactive
   */
  public readonly static char THOST_FTDC_SS_NonActive = thosttraderapiPINVOKE.THOST_FTDC_SS_NonActive_get();
  /*
   * startup
   */
  public readonly static char THOST_FTDC_SS_Startup = thosttraderapiPINVOKE.THOST_FTDC_SS_Startup_get();
  /*
   * Intransaction
   */
  public readonly static char THOST_FTDC_SS_Operating = thosttraderapiPINVOKE.THOST_FTDC_SS_Operating_get();
  /*
   * Settlementexecuteind
   */
  public readonly static char THOST_FTDC_SS_Settlement = thosttraderapiPINVOKE.THOST_FTDC_SS_Settlement_get();
  /*
   * Settlementexecuted
   */
  public readonly static char THOST_FTDC_SS_SettlementFinished = thosttraderapiPINVOKE.THOST_FTDC_SS_SettlementFinished_get();
  /// <summary>
  /// Two-member sets such as THOST_FTDC_RA_Trade and THOST_FTDC_RA_Settlement cover no third
  /// character. A value equal to neither falls through any if/else chain built on them, and the
  /// caller must decide what that means.
  /// </summary>
  public readonly static char THOST_FTDC_RA_Trade = thosttraderapiPINVOKE.THOST_FTDC_RA_Trade_get();
  public readonly static char THOST_FTDC_RA_Settlement = thosttraderapiPINVOKE.THOST_FTDC_RA_Settlement_get();
  /*
   * Speculation
   */
  public readonly static char THOST_FTDC_HF_Speculation = thosttraderapiPINVOKE.THOST_FTDC_HF_Speculation_get();
  /*
   * Arbitrage
   */
  public readonly static char THOST_FTDC_HF_Arbitrage = thosttraderapiPINVOKE.THOST_FTDC_HF_Arbitrage_get();
  /*
   * Hedging
   */
  public readonly static char THOST_FTDC_HF_Hedge = thosttraderapiPINVOKE.THOST_FTDC_HF_Hedge_get();
  /*
   * cross-marketmanufacturers
   */
  public readonly static char THOST_FTDC_HF_MarketMaker = thosttraderapiPINVOKE.THOST_FTDC_HF_MarketMaker_get();
  /// <summary>
  /// THOST_FTDC_HF_SpecHedge and THOST_FTDC_HF_HedgeSpec are two more HF_ fields. The BHF_, CIDT_,
  /// ECIDT_ and HFEN_ fields reuse the words Speculation, Arbitrage and Hedge under other getters,
  /// so a hedge flag must be matched within the family that produced it.
  /// </summary>
  public readonly static char THOST_FTDC_HF_SpecHedge = thosttraderapiPINVOKE.THOST_FTDC_HF_SpecHedge_get();
  public readonly static char THOST_FTDC_HF_HedgeSpec = thosttraderapiPINVOKE.THOST_FTDC_HF_HedgeSpec_get();
  /*
   * Speculation
   */
  public readonly static char THOST_FTDC_BHF_Speculation = thosttraderapiPINVOKE.THOST_FTDC_BHF_Speculation_get();
  /*
   * Arbitrage
   */
  public readonly static char THOST_FTDC_BHF_Arbitrage = thosttraderapiPINVOKE.THOST_FTDC_BHF_Arbitrage_get();
  /*
   * Hedging
   */
  public readonly static char THOST_FTDC_BHF_Hedge = thosttraderapiPINVOKE.THOST_FTDC_BHF_Hedge_get();
  /// <summary>
  /// THOST_FTDC_CIDT_Speculation opens the CIDT_ run. Like the HF_ fields above, it is assigned
  /// only once, when thosttraderapi initializes, and holds '\0' only if read from another
  /// initializer before that point.
  /// </summary>
  public readonly static char THOST_FTDC_CIDT_Speculation = thosttraderapiPINVOKE.THOST_FTDC_CIDT_Speculation_get();
  /*
   * Arbitrage
   */
  public readonly static char THOST_FTDC_CIDT_Arbitrage = thosttraderapiPINVOKE.THOST_FTDC_CIDT_Arbitrage_get();
  /*
   * Hedging
   */
  public readonly static char THOST_FTDC_CIDT_Hedge = thosttraderapiPINVOKE.THOST_FTDC_CIDT_Hedge_get();
  /*
   * cross-marketmanufacturers
   */
  public readonly static char THOST_FTDC_CIDT_MarketMaker = thosttraderapiPINVOKE.THOST_FTDC_CIDT_MarketMaker_get();
  /*
   * TakemarketPrice
   */
  public readonly static char THOST_FTDC_OPT_AnyPrice = thosttraderapiPINVOKE.THOST_FTDC_OPT_AnyPrice_get();
  /*
   * specifiedprice
   */
  public readonly static char THOST_FTDC_OPT_LimitPrice = thosttraderapiPINVOKE.THOST_FTDC_OPT_LimitPrice_get();
  /*
   * takeoptimalprice
   */
  public readonly static char THOST_FTDC_OPT_BestPrice = thosttraderapiPINVOKE.THOST_FTDC_OPT_BestPrice_get();
  /// <summary>
  /// Names with PlusOneTicks, PlusTwoTicks and PlusThreeTicks describe steps, but each character is
  /// fetched independently. No arithmetic on the char value moves from one step to the next: adding
  /// 1 to THOST_FTDC_OPT_LastPrice need not yield THOST_FTDC_OPT_LastPricePlusOneTicks.
  /// </summary>
  public readonly static char THOST_FTDC_OPT_LastPrice = thosttraderapiPINVOKE.THOST_FTDC_OPT_LastPrice_get();
  public readonly static char THOST_FTDC_OPT_LastPricePlusOneTicks = thosttraderapiPINVOKE.THOST_FTDC_OPT_LastPricePlusOneTicks_get();
  /*
   * lastpriceupadd2Tick
   */
  public readonly static char THOST_FTDC_OPT_LastPricePlusTwoTicks = thosttraderapiPINVOKE.THOST_FTDC_OPT_LastPricePlusTwoTicks_get();
  /*
   * lastpriceupadd3Tick
   */
  public readonly static char THOST_FTDC_OPT_LastPricePlusThreeTicks = thosttraderapiPINVOKE.THOST_FTDC_OPT_LastPricePlusThreeTicks_get();
  /// <summary>
  /// The AskPrice1 and BidPrice1 groups repeat the same four-step naming. Each of the eight fields
  /// makes its own getter call, and the order they appear in is only the order in which those calls
  /// run.
  /// </summary>
  public readonly static char THOST_FTDC_OPT_AskPrice1 = thosttraderapiPINVOKE.THOST_FTDC_OPT_AskPrice1_get();
  public readonly static char THOST_FTDC_OPT_AskPrice1PlusOneTicks = thosttraderapiPINVOKE.THOST_FTDC_OPT_AskPrice1PlusOneTicks_get();
  public readonly static char THOST_FTDC_OPT_AskPrice1PlusTwoTicks = thosttraderapiPINVOKE.THOST_FTDC_OPT_AskPrice1PlusTwoTicks_get();
  public readonly static char THOST_FTDC_OPT_AskPrice1PlusThreeTicks = thosttraderapiPINVOKE.THOST_FTDC_OPT_AskPrice1PlusThreeTicks_get();
  public readonly static char THOST_FTDC_OPT_BidPrice1 = thosttraderapiPINVOKE.THOST_FTDC_OPT_BidPrice1_get();
  public readonly static char THOST_FTDC_OPT_BidPrice1PlusOneTicks = thosttraderapiPINVOKE.THOST_FTDC_OPT_BidPrice1PlusOneTicks_get();
  public readonly static char THOST_FTDC_OPT_BidPrice1PlusTwoTicks = thosttraderapiPINVOKE.THOST_FTDC_OPT_BidPrice1PlusTwoTicks_get();
  public readonly static char THOST_FTDC_OPT_BidPrice1PlusThreeTicks = thosttraderapiPINVOKE.THOST_FTDC_OPT_BidPrice1PlusThreeTicks_get();
  /// <summary>
  /// THOST_FTDC_OPT_FiveLevelPrice is the last OPT_ field. The OF_ fields that follow share only
  /// the initializer sequence with it.
  /// </summary>
  public readonly static char THOST_FTDC_OPT_FiveLevelPrice = thosttraderapiPINVOKE.THOST_FTDC_OPT_FiveLevelPrice_get();
  /// <summary>
  /// THOST_FTDC_OF_Open and THOST_FTDC_OF_Close begin a run that the OFEN_ fields later repeat name
  /// for name. Matching a stored character against OF_Close and against OFEN_Close gives the same
  /// answer only if the two native getters agree.
  /// </summary>
  public readonly static char THOST_FTDC_OF_Open = thosttraderapiPINVOKE.THOST_FTDC_OF_Open_get();
  public readonly static char THOST_FTDC_OF_Close = thosttraderapiPINVOKE.THOST_FTDC_OF_Close_get();
  /*
   * forcedliquidate
   */
  public readonly static char THOST_FTDC_OF_ForceClose = thosttraderapiPINVOKE.THOST_FTDC_OF_ForceClose_get();
  /*
   * Closingtodayposition
   */
  public readonly static char THOST_FTDC_OF_CloseToday = thosttraderapiPINVOKE.THOST_FTDC_OF_CloseToday_get();
  /*
   * closingyesterdayposition
   */
  public readonly static char THOST_FTDC_OF_CloseYesterday = thosttraderapiPINVOKE.THOST_FTDC_OF_CloseYesterday_get();
  /*
   * forcedreduceposition
   */
  public readonly static char THOST_FTDC_OF_ForceOff = thosttraderapiPINVOKE.THOST_FTDC_OF_ForceOff_get();
  /*
   * Forcedclosure-filllocalposition
   */
  public readonly static char THOST_FTDC_OF_LocalForceClose = thosttraderapiPINVOKE.THOST_FTDC_OF_LocalForceClose_get();
  /// <summary>
  /// THOST_FTDC_FCC_NotForceClose gets no special handling here. Code that treats it as the
  /// no-reason case has to test for it explicitly, the same way as any other FCC_ field.
  /// </summary>
  public readonly static char THOST_FTDC_FCC_NotForceClose = thosttraderapiPINVOKE.THOST_FTDC_FCC_NotForceClose_get();
  /*
   * insufficientfunds
   */
  public readonly static char THOST_FTDC_FCC_LackDeposit = thosttraderapiPINVOKE.THOST_FTDC_FCC_LackDeposit_get();
  /*
   * regulateclientpositionlimit
   */
  public readonly static char THOST_FTDC_FCC_ClientOverPositionLimit = thosttraderapiPINVOKE.THOST_FTDC_FCC_ClientOverPositionLimit_get();
  /*
   * regulatemembersholdingslimit
   */
  public readonly static char THOST_FTDC_FCC_MemberOverPositionLimit = thosttraderapiPINVOKE.THOST_FTDC_FCC_MemberOverPositionLimit_get();
  /*
   * notmultimemberholdinglimit
   */
  public readonly static char THOST_FTDC_FCC_NotMultiple = thosttraderapiPINVOKE.THOST_FTDC_FCC_NotMultiple_get();
  /*
   * Breakofriskparameter
   */
  public readonly static char THOST_FTDC_FCC_Violation = thosttraderapiPINVOKE.THOST_FTDC_FCC_Violation_get();
  /*
   * otherpossibletoappearriskcircumstance
   */
  public readonly static char THOST_FTDC_FCC_Other = thosttraderapiPINVOKE.THOST_FTDC_FCC_Other_get();
  /*
   * personalagenttransfer
   */
  public readonly static char THOST_FTDC_FCC_PersonDeliv = thosttraderapiPINVOKE.THOST_FTDC_FCC_PersonDeliv_get();
  /*
   * Businessauthenticationcapitalnot
   */
  public readonly static char THOST_FTDC_FCC_Notverifycapital = thosttraderapiPINVOKE.THOST_FTDC_FCC_Notverifycapital_get();
  /*
   * localcompulsoryliquidation-lackcapital
   */
  public readonly static char THOST_FTDC_FCC_LocalLackDeposit = thosttraderapiPINVOKE.THOST_FTDC_FCC_LocalLackDeposit_get();
  /*
   * Forcedclosure-violationparameternoauthentication
   */
  public readonly static char THOST_FTDC_FCC_LocalViolationNocheck = thosttraderapiPINVOKE.THOST_FTDC_FCC_LocalViolationNocheck_get();
  /*
   * localforcedclosurevolationauthentication
   */
  public readonly static char THOST_FTDC_FCC_LocalViolation = thosttraderapiPINVOKE.THOST_FTDC_FCC_LocalViolation_get();
  /*
   * Normalorder
   */
  public readonly static char THOST_FTDC_ORDT_Normal = thosttraderapiPINVOKE.THOST_FTDC_ORDT_Normal_get();
  /*
   * byquotederivative
   */
  public readonly static char THOST_FTDC_ORDT_DeriveFromQuote = thosttraderapiPINVOKE.THOST_FTDC_ORDT_DeriveFromQuote_get();
  /*
   * bycombinationderivative
   */
  public readonly static char THOST_FTDC_ORDT_DeriveFromCombination = thosttraderapiPINVOKE.THOST_FTDC_ORDT_DeriveFromCombination_get();
  /*
   * Combinationorder
   */
  public readonly static char THOST_FTDC_ORDT_Combination = thosttraderapiPINVOKE.THOST_FTDC_ORDT_Combination_get();
  /*
   * conditionalorder
   */
  public readonly static char THOST_FTDC_ORDT_ConditionalOrder = thosttraderapiPINVOKE.THOST_FTDC_ORDT_ConditionalOrder_get();
  /*
   * swaporder
   */
  public readonly static char THOST_FTDC_ORDT_Swap = thosttraderapiPINVOKE.THOST_FTDC_ORDT_Swap_get();
  /*
   * bytransactionderivative
   */
  public readonly static char THOST_FTDC_ORDT_DeriveFromBlockTrade = thosttraderapiPINVOKE.THOST_FTDC_ORDT_DeriveFromBlockTrade_get();
  /*
   * EFPtransactionderivative
   */
  public readonly static char THOST_FTDC_ORDT_DeriveFromEFPTrade = thosttraderapiPINVOKE.THOST_FTDC_ORDT_DeriveFromEFPTrade_get();
  /// <summary>
  /// The six TC_ fields (IOC, GFS, GFD, GTD, GTC, GFA) are assigned in source order. Those without
  /// comments behave exactly like their commented neighbours: one getter call each, value fixed
  /// afterwards.
  /// </summary>
  public readonly static char THOST_FTDC_TC_IOC = thosttraderapiPINVOKE.THOST_FTDC_TC_IOC_get();
  /*
   * Inthespecifiedtime
   */
  public readonly static char THOST_FTDC_TC_GFS = thosttraderapiPINVOKE.THOST_FTDC_TC_GFS_get();
  public readonly static char THOST_FTDC_TC_GFD = thosttraderapiPINVOKE.THOST_FTDC_TC_GFD_get();
  /*
   * Validuntilspecifieddate
   */
  public readonly static char THOST_FTDC_TC_GTD = thosttraderapiPINVOKE.THOST_FTDC_TC_GTD_get();
  public readonly static char THOST_FTDC_TC_GTC = thosttraderapiPINVOKE.THOST_FTDC_TC_GTC_get();
  public readonly static char THOST_FTDC_TC_GFA = thosttraderapiPINVOKE.THOST_FTDC_TC_GFA_get();
  /*
   * anyvolume
   */
  public readonly static char THOST_FTDC_VC_AV = thosttraderapiPINVOKE.THOST_FTDC_VC_AV_get();
  /*
   * minimumvolume
   */
  public readonly static char THOST_FTDC_VC_MV = thosttraderapiPINVOKE.THOST_FTDC_VC_MV_get();
  /*
   * allvolume
   */
  public readonly static char THOST_FTDC_VC_CV = thosttraderapiPINVOKE.THOST_FTDC_VC_CV_get();
  /*
   * Immediatelydown(takeoptimalPrice)
   */
  public readonly static char THOST_FTDC_CC_Immediately = thosttraderapiPINVOKE.THOST_FTDC_CC_Immediately_get();
  /// <summary>
  /// THOST_FTDC_CC_Touch and THOST_FTDC_CC_ParkedOrder sit inside the CC_ run. No helper here
  /// groups related CC_ entries, so recognising a touch-style value needs its own equality tests.
  /// </summary>
  public readonly static char THOST_FTDC_CC_Touch = thosttraderapiPINVOKE.THOST_FTDC_CC_Touch_get();
  /*
   * Profitpricetouch
   */
  public readonly static char THOST_FTDC_CC_TouchProfit = thosttraderapiPINVOKE.THOST_FTDC_CC_TouchProfit_get();
  public readonly static char THOST_FTDC_CC_ParkedOrder = thosttraderapiPINVOKE.THOST_FTDC_CC_ParkedOrder_get();
  /*
   * Newpriceislargerthanthresholds
   */
  public readonly static char THOST_FTDC_CC_LastPriceGreaterThanStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_LastPriceGreaterThanStopPrice_get();
  /*
   * newpricegreaterthanorequaltothethreshold
   */
  public readonly static char THOST_FTDC_CC_LastPriceGreaterEqualStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_LastPriceGreaterEqualStopPrice_get();
  /*
   * NewPricelessthanthreshold
   */
  public readonly static char THOST_FTDC_CC_LastPriceLesserThanStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_LastPriceLesserThanStopPrice_get();
  /*
   * new pricelessthanorequaltothethreshold
   */
  public readonly static char THOST_FTDC_CC_LastPriceLesserEqualStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_LastPriceLesserEqualStopPrice_get();
  /// <summary>
  /// The twelve CC_ fields from LastPriceGreaterThanStopPrice to BidPriceLesserEqualStopPrice form
  /// a grid by name: three price sources crossed with four comparisons. The grid exists only in the
  /// names, since each character is read from its own getter. Code that derives the price source or
  /// the comparison from a value needs a lookup over all twelve fields.
  /// </summary>
  public readonly static char THOST_FTDC_CC_AskPriceGreaterThanStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_AskPriceGreaterThanStopPrice_get();
  public readonly static char THOST_FTDC_CC_AskPriceGreaterEqualStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_AskPriceGreaterEqualStopPrice_get();
  public readonly static char THOST_FTDC_CC_AskPriceLesserThanStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_AskPriceLesserThanStopPrice_get();
  public readonly static char THOST_FTDC_CC_AskPriceLesserEqualStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_AskPriceLesserEqualStopPrice_get();
  public readonly static char THOST_FTDC_CC_BidPriceGreaterThanStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_BidPriceGreaterThanStopPrice_get();
  public readonly static char THOST_FTDC_CC_BidPriceGreaterEqualStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_BidPriceGreaterEqualStopPrice_get();
  public readonly static char THOST_FTDC_CC_BidPriceLesserThanStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_BidPriceLesserThanStopPrice_get();
  public readonly static char THOST_FTDC_CC_BidPriceLesserEqualStopPrice = thosttraderapiPINVOKE.THOST_FTDC_CC_BidPriceLesserEqualStopPrice_get();
  /*
   * deletion
   */
  public readonly static char THOST_FTDC_AF_Delete = thosttraderapiPINVOKE.THOST_FTDC_AF_Delete_get();
  /*
   * Changing
   */
  public readonly static char THOST_FTDC_AF_Modify = thosttraderapiPINVOKE.THOST_FTDC_AF_Modify_get();
  /// <summary>
  /// THOST_FTDC_TR_Allow, CloseOnly and Forbidden share words with THOST_FTDC_ITR_CloseOnly and
  /// THOST_FTDC_ITR_Forbidden near the end of the file. The ITR_ run has no field named Allow, so
  /// code moving between the two families cannot map every TR_ field to an ITR_ one.
  /// </summary>
  public readonly static char THOST_FTDC_TR_Allow = thosttraderapiPINVOKE.THOST_FTDC_TR_Allow_get();
  public readonly static char THOST_FTDC_TR_CloseOnly = thosttraderapiPINVOKE.THOST_FTDC_TR_CloseOnly_get();
  /*
   * allbanned
   */
  public readonly static char THOST_FTDC_TR_Forbidden = thosttraderapiPINVOKE.THOST_FTDC_TR_Forbidden_get();
  /// <summary>
  /// THOST_FTDC_OSRC_Participant and THOST_FTDC_OSRC_Administrator are the only two OSRC_ fields in
  /// this file. Any other character tested against this pair matches neither.
  /// </summary>
  public readonly static char THOST_FTDC_OSRC_Participant = thosttraderapiPINVOKE.THOST_FTDC_OSRC_Participant_get();
  public readonly static char THOST_FTDC_OSRC_Administrator = thosttraderapiPINVOKE.THOST_FTDC_OSRC_Administrator_get();
  /// <summary>
  /// THOST_FTDC_TRDT_SplitCombination is assigned before THOST_FTDC_TRDT_Common, and the TRDT_ run
  /// continues to BlockTrade. THOST_FTDC_OTC_TRDT_Block and THOST_FTDC_OTC_TRDT_EFP near the end
  /// hold separate values from their own getters.
  /// </summary>
  public readonly static char THOST_FTDC_TRDT_SplitCombination = thosttraderapiPINVOKE.THOST_FTDC_TRDT_SplitCombination_get();
  /*
   * normaltransaction
   */
  public readonly static char THOST_FTDC_TRDT_Common = thosttraderapiPINVOKE.THOST_FTDC_TRDT_Common_get();
  public readonly static char THOST_FTDC_TRDT_OptionsExecution = thosttraderapiPINVOKE.THOST_FTDC_TRDT_OptionsExecution_get();
  public readonly static char THOST_FTDC_TRDT_OTC = thosttraderapiPINVOKE.THOST_FTDC_TRDT_OTC_get();
  public readonly static char THOST_FTDC_TRDT_EFPDerived = thosttraderapiPINVOKE.THOST_FTDC_TRDT_EFPDerived_get();
  public readonly static char THOST_FTDC_TRDT_CombinationDerived = thosttraderapiPINVOKE.THOST_FTDC_TRDT_CombinationDerived_get();
  public readonly static char THOST_FTDC_TRDT_BlockTrade = thosttraderapiPINVOKE.THOST_FTDC_TRDT_BlockTrade_get();
  /*
   * normaltransaction
   */
  public readonly static char THOST_FTDC_SPOST_Common = thosttraderapiPINVOKE.THOST_FTDC_SPOST_Common_get();
  /// <summary>
  /// THOST_FTDC_SPOST_Tas and the four PSRC_ fields after it (LastPrice, Buy, Sell, OTC) are
  /// uncommented. Their meaning rests on the characters their getters return, and callers can only
  /// test them by equality.
  /// </summary>
  public readonly static char THOST_FTDC_SPOST_Tas = thosttraderapiPINVOKE.THOST_FTDC_SPOST_Tas_get();
  public readonly static char THOST_FTDC_PSRC_LastPrice = thosttraderapiPINVOKE.THOST_FTDC_PSRC_LastPrice_get();
  public readonly static char THOST_FTDC_PSRC_Buy = thosttraderapiPINVOKE.THOST_FTDC_PSRC_Buy_get();
  public readonly static char THOST_FTDC_PSRC_Sell = thosttraderapiPINVOKE.THOST_FTDC_PSRC_Sell_get();
  public readonly static char THOST_FTDC_PSRC_OTC = thosttraderapiPINVOKE.THOST_FTDC_PSRC_OTC_get();
  /// <summary>
  /// THOST_FTDC_IS_BeforeTrading starts the IS_ run. Deciding whether one status comes before
  /// another cannot be done from the characters; code that needs that ordering must hold its own
  /// table of these fields.
  /// </summary>
  public readonly static char THOST_FTDC_IS_BeforeTrading = thosttraderapiPINVOKE.THOST_FTDC_IS_BeforeTrading_get();
  /*
   * notTrading
   */
  public readonly static char THOST_FTDC_IS_NoTrading = thosttraderapiPINVOKE.THOST_FTDC_IS_NoTrading_get();
  /*
   * Continuoustransaction
   */
  public readonly static char THOST_FTDC_IS_Continous = thosttraderapiPINVOKE.THOST_FTDC_IS_Continous_get();
  public readonly static char THOST_FTDC_IS_AuctionOrdering = thosttraderapiPINVOKE.THOST_FTDC_IS_AuctionOrdering_get();
  /*
   * Matchbalance
   */
  public readonly static char THOST_FTDC_IS_AuctionBalance = thosttraderapiPINVOKE.THOST_FTDC_IS_AuctionBalance_get();
  /*
   * Transactionmatch
   */
  public readonly static char THOST_FTDC_IS_AuctionMatch = thosttraderapiPINVOKE.THOST_FTDC_IS_AuctionMatch_get();
  /*
   * Closetrading
   */
  public readonly static char THOST_FTDC_IS_Closed = thosttraderapiPINVOKE.THOST_FTDC_IS_Closed_get();
  /*
   * Transactionprocessing.
   */
  public readonly static char THOST_FTDC_IS_TransactionProcessing = thosttraderapiPINVOKE.THOST_FTDC_IS_TransactionProcessing_get();
  /// <summary>
  /// THOST_FTDC_IER_Automatic, Manual and Fuse are the only IER_ fields here, so a three-way
  /// if/else on them still needs a final branch for characters matching none.
  /// </summary>
  public readonly static char THOST_FTDC_IER_Automatic = thosttraderapiPINVOKE.THOST_FTDC_IER_Automatic_get();
  public readonly static char THOST_FTDC_IER_Manual = thosttraderapiPINVOKE.THOST_FTDC_IER_Manual_get();
  public readonly static char THOST_FTDC_IER_Fuse = thosttraderapiPINVOKE.THOST_FTDC_IER_Fuse_get();
  /// <summary>
  /// THOST_FTDC_BS_NoUpload starts the BS_ run, while THOST_FTDC_BT_ fields further down are a
  /// different prefix. Prefixes that differ by one letter are easy to mix up, and the compiler
  /// cannot tell, since every field is a plain char.
  /// </summary>
  public readonly static char THOST_FTDC_BS_NoUpload = thosttraderapiPINVOKE.THOST_FTDC_BS_NoUpload_get();
  /*
   * Completionofuploads
   */
  public readonly static char THOST_FTDC_BS_Uploaded = thosttraderapiPINVOKE.THOST_FTDC_BS_Uploaded_get();
  /*
   * Uploadsfailure
   */
  public readonly static char THOST_FTDC_BS_Failed = thosttraderapiPINVOKE.THOST_FTDC_BS_Failed_get();
  public readonly static char THOST_FTDC_RS_All = thosttraderapiPINVOKE.THOST_FTDC_RS_All_get();
  public readonly static char THOST_FTDC_RS_ByProduct = thosttraderapiPINVOKE.THOST_FTDC_RS_ByProduct_get();
  public readonly static char THOST_FTDC_RP_ByVolume = thosttraderapiPINVOKE.THOST_FTDC_RP_ByVolume_get();
  public readonly static char THOST_FTDC_RP_ByFeeOnHand = thosttraderapiPINVOKE.THOST_FTDC_RP_ByFeeOnHand_get();
  /// <summary>
  /// The nine RL_Level fields are fetched one by one. A loop that needs them in level order must
  /// list them by name, because their characters need not be consecutive or increasing.
  /// </summary>
  public readonly static char THOST_FTDC_RL_Level1 = thosttraderapiPINVOKE.THOST_FTDC_RL_Level1_get();
  public readonly static char THOST_FTDC_RL_Level2 = thosttraderapiPINVOKE.THOST_FTDC_RL_Level2_get();
  public readonly static char THOST_FTDC_RL_Level3 = thosttraderapiPINVOKE.THOST_FTDC_RL_Level3_get();
  public readonly static char THOST_FTDC_RL_Level4 = thosttraderapiPINVOKE.THOST_FTDC_RL_Level4_get();
  public readonly static char THOST_FTDC_RL_Level5 = thosttraderapiPINVOKE.THOST_FTDC_RL_Level5_get();
  public readonly static char THOST_FTDC_RL_Level6 = thosttraderapiPINVOKE.THOST_FTDC_RL_Level6_get();
  public readonly static char THOST_FTDC_RL_Level7 = thosttraderapiPINVOKE.THOST_FTDC_RL_Level7_get();
  public readonly static char THOST_FTDC_RL_Level8 = thosttraderapiPINVOKE.THOST_FTDC_RL_Level8_get();
  public readonly static char THOST_FTDC_RL_Level9 = thosttraderapiPINVOKE.THOST_FTDC_RL_Level9_get();
  /*
   * periodcalculation
   */
  public readonly static char THOST_FTDC_RSD_ByPeriod = thosttraderapiPINVOKE.THOST_FTDC_RSD_ByPeriod_get();
  /// <summary>
  /// THOST_FTDC_RSD_ByStandard is the second of two RSD_ fields, beside the commented RSD_ByPeriod.
  /// As with any two-value set here, a third character falls outside both.
  /// </summary>
  public readonly static char THOST_FTDC_RSD_ByStandard = thosttraderapiPINVOKE.THOST_FTDC_RSD_ByStandard_get();
  /*
   * transfer
   */
  public readonly static char THOST_FTDC_MT_Out = thosttraderapiPINVOKE.THOST_FTDC_MT_Out_get();
  public readonly static char THOST_FTDC_MT_In = thosttraderapiPINVOKE.THOST_FTDC_MT_In_get();
  /*
   * mortgageratio
   */
  public readonly static char THOST_FTDC_ISPI_MortgageRatio = thosttraderapiPINVOKE.THOST_FTDC_ISPI_MortgageRatio_get();
  /// <summary>
  /// THOST_FTDC_ISPI_MarginWay and THOST_FTDC_ISPI_BillDeposit follow ISPI_MortgageRatio.
  /// THOST_FTDC_ESPI_MortgageRatio repeats that name under a separate getter.
  /// </summary>
  public readonly static char THOST_FTDC_ISPI_MarginWay = thosttraderapiPINVOKE.THOST_FTDC_ISPI_MarginWay_get();
  public readonly static char THOST_FTDC_ISPI_BillDeposit = thosttraderapiPINVOKE.THOST_FTDC_ISPI_BillDeposit_get();
  /*
   * mortgageratio
   */
  public readonly static char THOST_FTDC_ESPI_MortgageRatio = thosttraderapiPINVOKE.THOST_FTDC_ESPI_MortgageRatio_get();
  /*
   * OtherAccount
   */
  public readonly static char THOST_FTDC_ESPI_OtherFundItem = thosttraderapiPINVOKE.THOST_FTDC_ESPI_OtherFundItem_get();
  /// <summary>
  /// The ESPI_ fields from OtherFundImport to OptOutDisCountRate are uncommented and are read in
  /// this order. None of them depends on another, so inserting a field in the middle of the run
  /// changes only when its own getter is called.
  /// </summary>
  public readonly static char THOST_FTDC_ESPI_OtherFundImport = thosttraderapiPINVOKE.THOST_FTDC_ESPI_OtherFundImport_get();
  public readonly static char THOST_FTDC_ESPI_CFFEXMinPrepa = thosttraderapiPINVOKE.THOST_FTDC_ESPI_CFFEXMinPrepa_get();
  public readonly static char THOST_FTDC_ESPI_CZCESettlementType = thosttraderapiPINVOKE.THOST_FTDC_ESPI_CZCESettlementType_get();
  public readonly static char THOST_FTDC_ESPI_ExchDelivFeeMode = thosttraderapiPINVOKE.THOST_FTDC_ESPI_ExchDelivFeeMode_get();
  public readonly static char THOST_FTDC_ESPI_DelivFeeMode = thosttraderapiPINVOKE.THOST_FTDC_ESPI_DelivFeeMode_get();
  public readonly static char THOST_FTDC_ESPI_CZCEComMarginType = thosttraderapiPINVOKE.THOST_FTDC_ESPI_CZCEComMarginType_get();
  public readonly static char THOST_FTDC_ESPI_DceComMarginType = thosttraderapiPINVOKE.THOST_FTDC_ESPI_DceComMarginType_get();
  public readonly static char THOST_FTDC_ESPI_OptOutDisCountRate = thosttraderapiPINVOKE.THOST_FTDC_ESPI_OptOutDisCountRate_get();
  /*
   * optionminimumguaranteeproportion
   */
  public readonly static char THOST_FTDC_ESPI_OptMiniGuarantee = thosttraderapiPINVOKE.THOST_FTDC_ESPI_OptMiniGuarantee_get();
  /*
   * Minimumlengthofinvestors'IDnumber
   */
  public readonly static char THOST_FTDC_SPI_InvestorIDMinLength = thosttraderapiPINVOKE.THOST_FTDC_SPI_InvestorIDMinLength_get();
  /*
   * Accountbusinessnumberminimumlength
   */
  public readonly static char THOST_FTDC_SPI_AccountIDMinLength = thosttraderapiPINVOKE.THOST_FTDC_SPI_AccountIDMinLength_get();
  /// <summary>
  /// Most SPI_ and TPID_ fields sit side by side with no comments. Each is an independent getter
  /// call, and the prefix is the only link between them. Nothing enforces that the characters
  /// within one prefix differ.
  /// </summary>
  public readonly static char THOST_FTDC_SPI_UserRightLogon = thosttraderapiPINVOKE.THOST_FTDC_SPI_UserRightLogon_get();
  public readonly static char THOST_FTDC_SPI_SettlementBillTrade = thosttraderapiPINVOKE.THOST_FTDC_SPI_SettlementBillTrade_get();
  public readonly static char THOST_FTDC_SPI_TradingCode = thosttraderapiPINVOKE.THOST_FTDC_SPI_TradingCode_get();
  public readonly static char THOST_FTDC_SPI_CheckFund = thosttraderapiPINVOKE.THOST_FTDC_SPI_CheckFund_get();
  public readonly static char THOST_FTDC_SPI_CommModelRight = thosttraderapiPINVOKE.THOST_FTDC_SPI_CommModelRight_get();
  public readonly static char THOST_FTDC_SPI_MarginModelRight = thosttraderapiPINVOKE.THOST_FTDC_SPI_MarginModelRight_get();
  public readonly static char THOST_FTDC_SPI_IsStandardActive = thosttraderapiPINVOKE.THOST_FTDC_SPI_IsStandardActive_get();
  public readonly static char THOST_FTDC_SPI_UploadSettlementFile = thosttraderapiPINVOKE.THOST_FTDC_SPI_UploadSettlementFile_get();
  public readonly static char THOST_FTDC_SPI_DownloadCSRCFile = thosttraderapiPINVOKE.THOST_FTDC_SPI_DownloadCSRCFile_get();
  public readonly static char THOST_FTDC_SPI_SettlementBillFile = thosttraderapiPINVOKE.THOST_FTDC_SPI_SettlementBillFile_get();
  public readonly static char THOST_FTDC_SPI_CSRCOthersFile = thosttraderapiPINVOKE.THOST_FTDC_SPI_CSRCOthersFile_get();
  public readonly static char THOST_FTDC_SPI_InvestorPhoto = thosttraderapiPINVOKE.THOST_FTDC_SPI_InvestorPhoto_get();
  public readonly static char THOST_FTDC_SPI_CSRCData = thosttraderapiPINVOKE.THOST_FTDC_SPI_CSRCData_get();
  public readonly static char THOST_FTDC_SPI_InvestorPwdModel = thosttraderapiPINVOKE.THOST_FTDC_SPI_InvestorPwdModel_get();
  public readonly static char THOST_FTDC_SPI_CFFEXInvestorSettleFile = thosttraderapiPINVOKE.THOST_FTDC_SPI_CFFEXInvestorSettleFile_get();
  public readonly static char THOST_FTDC_SPI_InvestorIDType = thosttraderapiPINVOKE.THOST_FTDC_SPI_InvestorIDType_get();
  public readonly static char THOST_FTDC_SPI_FreezeMaxReMain = thosttraderapiPINVOKE.THOST_FTDC_SPI_FreezeMaxReMain_get();
  public readonly static char THOST_FTDC_SPI_IsSync = thosttraderapiPINVOKE.THOST_FTDC_SPI_IsSync_get();
  public readonly static char THOST_FTDC_SPI_RelieveOpenLimit = thosttraderapiPINVOKE.THOST_FTDC_SPI_RelieveOpenLimit_get();
  public readonly static char THOST_FTDC_SPI_IsStandardFreeze = thosttraderapiPINVOKE.THOST_FTDC_SPI_IsStandardFreeze_get();
  public readonly static char THOST_FTDC_SPI_CZCENormalProductHedge = thosttraderapiPINVOKE.THOST_FTDC_SPI_CZCENormalProductHedge_get();
  /// <summary>
  /// The TPID_ fields run to NewBESMarginAlgo. Some names refer to counts or lengths, but each
  /// field still holds a single char from its getter, not a number or a setting read from anywhere
  /// else.
  /// </summary>
  public readonly static char THOST_FTDC_TPID_EncryptionStandard = thosttraderapiPINVOKE.THOST_FTDC_TPID_EncryptionStandard_get();
  public readonly static char THOST_FTDC_TPID_RiskMode = thosttraderapiPINVOKE.THOST_FTDC_TPID_RiskMode_get();
  public readonly static char THOST_FTDC_TPID_RiskModeGlobal = thosttraderapiPINVOKE.THOST_FTDC_TPID_RiskModeGlobal_get();
  public readonly static char THOST_FTDC_TPID_modeEncode = thosttraderapiPINVOKE.THOST_FTDC_TPID_modeEncode_get();
  public readonly static char THOST_FTDC_TPID_tickMode = thosttraderapiPINVOKE.THOST_FTDC_TPID_tickMode_get();
  public readonly static char THOST_FTDC_TPID_SingleUserSessionMaxNum = thosttraderapiPINVOKE.THOST_FTDC_TPID_SingleUserSessionMaxNum_get();
  public readonly static char THOST_FTDC_TPID_LoginFailMaxNum = thosttraderapiPINVOKE.THOST_FTDC_TPID_LoginFailMaxNum_get();
  public readonly static char THOST_FTDC_TPID_IsAuthForce = thosttraderapiPINVOKE.THOST_FTDC_TPID_IsAuthForce_get();
  public readonly static char THOST_FTDC_TPID_IsPosiFreeze = thosttraderapiPINVOKE.THOST_FTDC_TPID_IsPosiFreeze_get();
  public readonly static char THOST_FTDC_TPID_IsPosiLimit = thosttraderapiPINVOKE.THOST_FTDC_TPID_IsPosiLimit_get();
  public readonly static char THOST_FTDC_TPID_ForQuoteTimeInterval = thosttraderapiPINVOKE.THOST_FTDC_TPID_ForQuoteTimeInterval_get();
  public readonly static char THOST_FTDC_TPID_IsFuturePosiLimit = thosttraderapiPINVOKE.THOST_FTDC_TPID_IsFuturePosiLimit_get();
  public readonly static char THOST_FTDC_TPID_IsFutureOrderFreq = thosttraderapiPINVOKE.THOST_FTDC_TPID_IsFutureOrderFreq_get();
  public readonly static char THOST_FTDC_TPID_IsExecOrderProfit = thosttraderapiPINVOKE.THOST_FTDC_TPID_IsExecOrderProfit_get();
  public readonly static char THOST_FTDC_TPID_IsCheckBankAcc = thosttraderapiPINVOKE.THOST_FTDC_TPID_IsCheckBankAcc_get();
  public readonly static char THOST_FTDC_TPID_PasswordDeadLine = thosttraderapiPINVOKE.THOST_FTDC_TPID_PasswordDeadLine_get();
  public readonly static char THOST_FTDC_TPID_IsStrongPassword = thosttraderapiPINVOKE.THOST_FTDC_TPID_IsStrongPassword_get();
  public readonly static char THOST_FTDC_TPID_BalanceMorgage = thosttraderapiPINVOKE.THOST_FTDC_TPID_BalanceMorgage_get();
  public readonly static char THOST_FTDC_TPID_MinPwdLen = thosttraderapiPINVOKE.THOST_FTDC_TPID_MinPwdLen_get();
  public readonly static char THOST_FTDC_TPID_LoginFailMaxNumForIP = thosttraderapiPINVOKE.THOST_FTDC_TPID_LoginFailMaxNumForIP_get();
  public readonly static char THOST_FTDC_TPID_PasswordPeriod = thosttraderapiPINVOKE.THOST_FTDC_TPID_PasswordPeriod_get();
  public readonly static char THOST_FTDC_TPID_PwdHistoryCmp = thosttraderapiPINVOKE.THOST_FTDC_TPID_PwdHistoryCmp_get();
  public readonly static char THOST_FTDC_TPID_TranferChkProperty = thosttraderapiPINVOKE.THOST_FTDC_TPID_TranferChkProperty_get();
  public readonly static char THOST_FTDC_TPID_TradeChkPhase = thosttraderapiPINVOKE.THOST_FTDC_TPID_TradeChkPhase_get();
  public readonly static char THOST_FTDC_TPID_TradeChkPriceVol = thosttraderapiPINVOKE.THOST_FTDC_TPID_TradeChkPriceVol_get();
  public readonly static char THOST_FTDC_TPID_NewBESMarginAlgo = thosttraderapiPINVOKE.THOST_FTDC_TPID_NewBESMarginAlgo_get();
  /// <summary>
  /// The FI_ run from SettlementFund to NonTradePosChange is plain data. A caller that needs to
  /// know whether a character belongs to this run must compare it with each FI_ field.
  /// </summary>
  public readonly static char THOST_FTDC_FI_SettlementFund = thosttraderapiPINVOKE.THOST_FTDC_FI_SettlementFund_get();
  public readonly static char THOST_FTDC_FI_Trade = thosttraderapiPINVOKE.THOST_FTDC_FI_Trade_get();
  public readonly static char THOST_FTDC_FI_InvestorPosition = thosttraderapiPINVOKE.THOST_FTDC_FI_InvestorPosition_get();
  public readonly static char THOST_FTDC_FI_SubEntryFund = thosttraderapiPINVOKE.THOST_FTDC_FI_SubEntryFund_get();
  public readonly static char THOST_FTDC_FI_CZCECombinationPos = thosttraderapiPINVOKE.THOST_FTDC_FI_CZCECombinationPos_get();
  public readonly static char THOST_FTDC_FI_CSRCData = thosttraderapiPINVOKE.THOST_FTDC_FI_CSRCData_get();
  public readonly static char THOST_FTDC_FI_CZCEClose = thosttraderapiPINVOKE.THOST_FTDC_FI_CZCEClose_get();
  public readonly static char THOST_FTDC_FI_CZCENoClose = thosttraderapiPINVOKE.THOST_FTDC_FI_CZCENoClose_get();
  public readonly static char THOST_FTDC_FI_PositionDtl = thosttraderapiPINVOKE.THOST_FTDC_FI_PositionDtl_get();
  public readonly static char THOST_FTDC_FI_OptionStrike = thosttraderapiPINVOKE.THOST_FTDC_FI_OptionStrike_get();
  public readonly static char THOST_FTDC_FI_SettlementPriceComparison = thosttraderapiPINVOKE.THOST_FTDC_FI_SettlementPriceComparison_get();
  public readonly static char THOST_FTDC_FI_NonTradePosChange = thosttraderapiPINVOKE.THOST_FTDC_FI_NonTradePosChange_get();
  /// <summary>
  /// THOST_FTDC_FUT_, FFT_ and FUS_ come in short runs of two, three and five fields. Each run is
  /// assigned before the next, in source order.
  /// </summary>
  public readonly static char THOST_FTDC_FUT_Settlement = thosttraderapiPINVOKE.THOST_FTDC_FUT_Settlement_get();
  public readonly static char THOST_FTDC_FUT_Check = thosttraderapiPINVOKE.THOST_FTDC_FUT_Check_get();
  public readonly static char THOST_FTDC_FFT_Txt = thosttraderapiPINVOKE.THOST_FTDC_FFT_Txt_get();
  public readonly static char THOST_FTDC_FFT_Zip = thosttraderapiPINVOKE.THOST_FTDC_FFT_Zip_get();
  public readonly static char THOST_FTDC_FFT_DBF = thosttraderapiPINVOKE.THOST_FTDC_FFT_DBF_get();
  public readonly static char THOST_FTDC_FUS_SucceedUpload = thosttraderapiPINVOKE.THOST_FTDC_FUS_SucceedUpload_get();
  public readonly static char THOST_FTDC_FUS_FailedUpload = thosttraderapiPINVOKE.THOST_FTDC_FUS_FailedUpload_get();
  public readonly static char THOST_FTDC_FUS_SucceedLoad = thosttraderapiPINVOKE.THOST_FTDC_FUS_SucceedLoad_get();
  public readonly static char THOST_FTDC_FUS_PartSucceedLoad = thosttraderapiPINVOKE.THOST_FTDC_FUS_PartSucceedLoad_get();
  public readonly static char THOST_FTDC_FUS_FailedLoad = thosttraderapiPINVOKE.THOST_FTDC_FUS_FailedLoad_get();
  /// <summary>
  /// THOST_FTDC_TD_Out and THOST_FTDC_TD_In share the TD_ prefix with THOST_FTDC_TD_ALL, TD_TRADE
  /// and TD_UNTRADE near the end. The prefix alone does not tell which of these sets a given
  /// character belongs to.
  /// </summary>
  public readonly static char THOST_FTDC_TD_Out = thosttraderapiPINVOKE.THOST_FTDC_TD_Out_get();
  public readonly static char THOST_FTDC_TD_In = thosttraderapiPINVOKE.THOST_FTDC_TD_In_get();
  public readonly static char THOST_FTDC_SC_NoSpecialRule = thosttraderapiPINVOKE.THOST_FTDC_SC_NoSpecialRule_get();
  public readonly static char THOST_FTDC_SC_NoSpringFestival = thosttraderapiPINVOKE.THOST_FTDC_SC_NoSpringFestival_get();
  public readonly static char THOST_FTDC_IPT_LastSettlement = thosttraderapiPINVOKE.THOST_FTDC_IPT_LastSettlement_get();
  public readonly static char THOST_FTDC_IPT_LaseClose = thosttraderapiPINVOKE.THOST_FTDC_IPT_LaseClose_get();
  public readonly static char THOST_FTDC_PLP_Active = thosttraderapiPINVOKE.THOST_FTDC_PLP_Active_get();
  public readonly static char THOST_FTDC_PLP_NonActive = thosttraderapiPINVOKE.THOST_FTDC_PLP_NonActive_get();
  public readonly static char THOST_FTDC_PLP_Canceled = thosttraderapiPINVOKE.THOST_FTDC_PLP_Canceled_get();
  public readonly static char THOST_FTDC_DM_CashDeliv = thosttraderapiPINVOKE.THOST_FTDC_DM_CashDeliv_get();
  public readonly static char THOST_FTDC_DM_CommodityDeliv = thosttraderapiPINVOKE.THOST_FTDC_DM_CommodityDeliv_get();
  public readonly static char THOST_FTDC_FIOT_FundIO = thosttraderapiPINVOKE.THOST_FTDC_FIOT_FundIO_get();
  public readonly static char THOST_FTDC_FIOT_Transfer = thosttraderapiPINVOKE.THOST_FTDC_FIOT_Transfer_get();
  public readonly static char THOST_FTDC_FIOT_SwapCurrency = thosttraderapiPINVOKE.THOST_FTDC_FIOT_SwapCurrency_get();
  public readonly static char THOST_FTDC_FT_Deposite = thosttraderapiPINVOKE.THOST_FTDC_FT_Deposite_get();
  public readonly static char THOST_FTDC_FT_ItemFund = thosttraderapiPINVOKE.THOST_FTDC_FT_ItemFund_get();
  public readonly static char THOST_FTDC_FT_Company = thosttraderapiPINVOKE.THOST_FTDC_FT_Company_get();
  public readonly static char THOST_FTDC_FT_InnerTransfer = thosttraderapiPINVOKE.THOST_FTDC_FT_InnerTransfer_get();
  public readonly static char THOST_FTDC_FD_In = thosttraderapiPINVOKE.THOST_FTDC_FD_In_get();
  public readonly static char THOST_FTDC_FD_Out = thosttraderapiPINVOKE.THOST_FTDC_FD_Out_get();
  public readonly static char THOST_FTDC_FS_Record = thosttraderapiPINVOKE.THOST_FTDC_FS_Record_get();
  public readonly static char THOST_FTDC_FS_Check = thosttraderapiPINVOKE.THOST_FTDC_FS_Check_get();
  public readonly static char THOST_FTDC_FS_Charge = thosttraderapiPINVOKE.THOST_FTDC_FS_Charge_get();
  /// <summary>
  /// THOST_FTDC_PS_None, Publishing and Published share the PS_ prefix with THOST_FTDC_PS_tradeable
  /// and THOST_FTDC_PS_untradeable later on. Five separate getters supply them, and nothing links
  /// the two groups.
  /// </summary>
  public readonly static char THOST_FTDC_PS_None = thosttraderapiPINVOKE.THOST_FTDC_PS_None_get();
  public readonly static char THOST_FTDC_PS_Publishing = thosttraderapiPINVOKE.THOST_FTDC_PS_Publishing_get();
  public readonly static char THOST_FTDC_PS_Published = thosttraderapiPINVOKE.THOST_FTDC_PS_Published_get();
  /// <summary>
  /// The ES_ fields from NonActive to Settlement and the STS_ fields after them are listed in an
  /// order that reads like a sequence of stages. The characters carry no such order, so comparisons
  /// between stages must go through equality checks.
  /// </summary>
  public readonly static char THOST_FTDC_ES_NonActive = thosttraderapiPINVOKE.THOST_FTDC_ES_NonActive_get();
  public readonly static char THOST_FTDC_ES_Startup = thosttraderapiPINVOKE.THOST_FTDC_ES_Startup_get();
  public readonly static char THOST_FTDC_ES_Initialize = thosttraderapiPINVOKE.THOST_FTDC_ES_Initialize_get();
  public readonly static char THOST_FTDC_ES_Initialized = thosttraderapiPINVOKE.THOST_FTDC_ES_Initialized_get();
  public readonly static char THOST_FTDC_ES_Close = thosttraderapiPINVOKE.THOST_FTDC_ES_Close_get();
  public readonly static char THOST_FTDC_ES_Closed = thosttraderapiPINVOKE.THOST_FTDC_ES_Closed_get();
  public readonly static char THOST_FTDC_ES_Settlement = thosttraderapiPINVOKE.THOST_FTDC_ES_Settlement_get();
  public readonly static char THOST_FTDC_STS_Initialize = thosttraderapiPINVOKE.THOST_FTDC_STS_Initialize_get();
  public readonly static char THOST_FTDC_STS_Settlementing = thosttraderapiPINVOKE.THOST_FTDC_STS_Settlementing_get();
  public readonly static char THOST_FTDC_STS_Settlemented = thosttraderapiPINVOKE.THOST_FTDC_STS_Settlemented_get();
  public readonly static char THOST_FTDC_STS_Finished = thosttraderapiPINVOKE.THOST_FTDC_STS_Finished_get();
  public readonly static char THOST_FTDC_CT_Person = thosttraderapiPINVOKE.THOST_FTDC_CT_Person_get();
  public readonly static char THOST_FTDC_CT_Company = thosttraderapiPINVOKE.THOST_FTDC_CT_Company_get();
  public readonly static char THOST_FTDC_CT_Fund = thosttraderapiPINVOKE.THOST_FTDC_CT_Fund_get();
  public readonly static char THOST_FTDC_CT_SpecialOrgan = thosttraderapiPINVOKE.THOST_FTDC_CT_SpecialOrgan_get();
  public readonly static char THOST_FTDC_CT_Asset = thosttraderapiPINVOKE.THOST_FTDC_CT_Asset_get();
  /// <summary>
  /// THOST_FTDC_BT_Trade and BT_TradeSettle share the BT_ prefix with THOST_FTDC_BT_Request,
  /// Response and Notice, and with THOST_FTDC_BT_Profit, Loss and Other. All eight are separate
  /// fields, and their values may or may not coincide across the three groups.
  /// </summary>
  public readonly static char THOST_FTDC_BT_Trade = thosttraderapiPINVOKE.THOST_FTDC_BT_Trade_get();
  public readonly static char THOST_FTDC_BT_TradeSettle = thosttraderapiPINVOKE.THOST_FTDC_BT_TradeSettle_get();
  public readonly static char THOST_FTDC_FAS_Low = thosttraderapiPINVOKE.THOST_FTDC_FAS_Low_get();
  public readonly static char THOST_FTDC_FAS_Normal = thosttraderapiPINVOKE.THOST_FTDC_FAS_Normal_get();
  public readonly static char THOST_FTDC_FAS_Focus = thosttraderapiPINVOKE.THOST_FTDC_FAS_Focus_get();
  public readonly static char THOST_FTDC_FAS_Risk = thosttraderapiPINVOKE.THOST_FTDC_FAS_Risk_get();
  public readonly static char THOST_FTDC_FAS_ByTrade = thosttraderapiPINVOKE.THOST_FTDC_FAS_ByTrade_get();
  public readonly static char THOST_FTDC_FAS_ByDeliv = thosttraderapiPINVOKE.THOST_FTDC_FAS_ByDeliv_get();
  public readonly static char THOST_FTDC_FAS_None = thosttraderapiPINVOKE.THOST_FTDC_FAS_None_get();
  public readonly static char THOST_FTDC_FAS_FixFee = thosttraderapiPINVOKE.THOST_FTDC_FAS_FixFee_get();
  public readonly static char THOST_FTDC_PWDT_Trade = thosttraderapiPINVOKE.THOST_FTDC_PWDT_Trade_get();
  public readonly static char THOST_FTDC_PWDT_Account = thosttraderapiPINVOKE.THOST_FTDC_PWDT_Account_get();
  public readonly static char THOST_FTDC_AG_All = thosttraderapiPINVOKE.THOST_FTDC_AG_All_get();
  public readonly static char THOST_FTDC_AG_OnlyLost = thosttraderapiPINVOKE.THOST_FTDC_AG_OnlyLost_get();
  public readonly static char THOST_FTDC_AG_OnlyGain = thosttraderapiPINVOKE.THOST_FTDC_AG_OnlyGain_get();
  public readonly static char THOST_FTDC_AG_None = thosttraderapiPINVOKE.THOST_FTDC_AG_None_get();
  public readonly static char THOST_FTDC_ICP_Include = thosttraderapiPINVOKE.THOST_FTDC_ICP_Include_get();
  public readonly static char THOST_FTDC_ICP_NotInclude = thosttraderapiPINVOKE.THOST_FTDC_ICP_NotInclude_get();
  public readonly static char THOST_FTDC_AWT_Enable = thosttraderapiPINVOKE.THOST_FTDC_AWT_Enable_get();
  public readonly static char THOST_FTDC_AWT_Disable = thosttraderapiPINVOKE.THOST_FTDC_AWT_Disable_get();
  public readonly static char THOST_FTDC_AWT_NoHoldEnable = thosttraderapiPINVOKE.THOST_FTDC_AWT_NoHoldEnable_get();
  public readonly static char THOST_FTDC_FPWD_UnCheck = thosttraderapiPINVOKE.THOST_FTDC_FPWD_UnCheck_get();
  public readonly static char THOST_FTDC_FPWD_Check = thosttraderapiPINVOKE.THOST_FTDC_FPWD_Check_get();
  public readonly static char THOST_FTDC_TT_BankToFuture = thosttraderapiPINVOKE.THOST_FTDC_TT_BankToFuture_get();
  public readonly static char THOST_FTDC_TT_FutureToBank = thosttraderapiPINVOKE.THOST_FTDC_TT_FutureToBank_get();
  public readonly static char THOST_FTDC_TVF_Invalid = thosttraderapiPINVOKE.THOST_FTDC_TVF_Invalid_get();
  public readonly static char THOST_FTDC_TVF_Valid = thosttraderapiPINVOKE.THOST_FTDC_TVF_Valid_get();
  public readonly static char THOST_FTDC_TVF_Reverse = thosttraderapiPINVOKE.THOST_FTDC_TVF_Reverse_get();
  public readonly static char THOST_FTDC_RN_CD = thosttraderapiPINVOKE.THOST_FTDC_RN_CD_get();
  public readonly static char THOST_FTDC_RN_ZT = thosttraderapiPINVOKE.THOST_FTDC_RN_ZT_get();
  public readonly static char THOST_FTDC_RN_QT = thosttraderapiPINVOKE.THOST_FTDC_RN_QT_get();
  /// <summary>
  /// THOST_FTDC_SEX_None, Man and Woman overlap in meaning by name with THOST_FTDC_GD_Unknown, Male
  /// and Female. Each comes from its own getter, so a value of one family cannot be assumed to
  /// equal the similarly named field of the other.
  /// </summary>
  public readonly static char THOST_FTDC_SEX_None = thosttraderapiPINVOKE.THOST_FTDC_SEX_None_get();
  public readonly static char THOST_FTDC_SEX_Man = thosttraderapiPINVOKE.THOST_FTDC_SEX_Man_get();
  public readonly static char THOST_FTDC_SEX_Woman = thosttraderapiPINVOKE.THOST_FTDC_SEX_Woman_get();
  public readonly static char THOST_FTDC_UT_Investor = thosttraderapiPINVOKE.THOST_FTDC_UT_Investor_get();
  public readonly static char THOST_FTDC_UT_Operator = thosttraderapiPINVOKE.THOST_FTDC_UT_Operator_get();
  public readonly static char THOST_FTDC_UT_SuperUser = thosttraderapiPINVOKE.THOST_FTDC_UT_SuperUser_get();
  public readonly static char THOST_FTDC_RATETYPE_MarginRate = thosttraderapiPINVOKE.THOST_FTDC_RATETYPE_MarginRate_get();
  public readonly static char THOST_FTDC_NOTETYPE_TradeSettleBill = thosttraderapiPINVOKE.THOST_FTDC_NOTETYPE_TradeSettleBill_get();
  public readonly static char THOST_FTDC_NOTETYPE_TradeSettleMonth = thosttraderapiPINVOKE.THOST_FTDC_NOTETYPE_TradeSettleMonth_get();
  public readonly static char THOST_FTDC_NOTETYPE_CallMarginNotes = thosttraderapiPINVOKE.THOST_FTDC_NOTETYPE_CallMarginNotes_get();
  public readonly static char THOST_FTDC_NOTETYPE_ForceCloseNotes = thosttraderapiPINVOKE.THOST_FTDC_NOTETYPE_ForceCloseNotes_get();
  public readonly static char THOST_FTDC_NOTETYPE_TradeNotes = thosttraderapiPINVOKE.THOST_FTDC_NOTETYPE_TradeNotes_get();
  public readonly static char THOST_FTDC_NOTETYPE_DelivNotes = thosttraderapiPINVOKE.THOST_FTDC_NOTETYPE_DelivNotes_get();
  public readonly static char THOST_FTDC_SBS_Day = thosttraderapiPINVOKE.THOST_FTDC_SBS_Day_get();
  public readonly static char THOST_FTDC_SBS_Volume = thosttraderapiPINVOKE.THOST_FTDC_SBS_Volume_get();
  public readonly static char THOST_FTDC_ST_Day = thosttraderapiPINVOKE.THOST_FTDC_ST_Day_get();
  public readonly static char THOST_FTDC_ST_Month = thosttraderapiPINVOKE.THOST_FTDC_ST_Month_get();
  public readonly static char THOST_FTDC_URT_Logon = thosttraderapiPINVOKE.THOST_FTDC_URT_Logon_get();
  public readonly static char THOST_FTDC_URT_Transfer = thosttraderapiPINVOKE.THOST_FTDC_URT_Transfer_get();
  public readonly static char THOST_FTDC_URT_EMail = thosttraderapiPINVOKE.THOST_FTDC_URT_EMail_get();
  public readonly static char THOST_FTDC_URT_Fax = thosttraderapiPINVOKE.THOST_FTDC_URT_Fax_get();
  public readonly static char THOST_FTDC_URT_ConditionOrder = thosttraderapiPINVOKE.THOST_FTDC_URT_ConditionOrder_get();
  public readonly static char THOST_FTDC_MPT_PreSettlementPrice = thosttraderapiPINVOKE.THOST_FTDC_MPT_PreSettlementPrice_get();
  public readonly static char THOST_FTDC_MPT_SettlementPrice = thosttraderapiPINVOKE.THOST_FTDC_MPT_SettlementPrice_get();
  public readonly static char THOST_FTDC_MPT_AveragePrice = thosttraderapiPINVOKE.THOST_FTDC_MPT_AveragePrice_get();
  public readonly static char THOST_FTDC_MPT_OpenPrice = thosttraderapiPINVOKE.THOST_FTDC_MPT_OpenPrice_get();
  public readonly static char THOST_FTDC_BGS_None = thosttraderapiPINVOKE.THOST_FTDC_BGS_None_get();
  public readonly static char THOST_FTDC_BGS_NoGenerated = thosttraderapiPINVOKE.THOST_FTDC_BGS_NoGenerated_get();
  public readonly static char THOST_FTDC_BGS_Generated = thosttraderapiPINVOKE.THOST_FTDC_BGS_Generated_get();
  public readonly static char THOST_FTDC_AT_HandlePositionAlgo = thosttraderapiPINVOKE.THOST_FTDC_AT_HandlePositionAlgo_get();
  public readonly static char THOST_FTDC_AT_FindMarginRateAlgo = thosttraderapiPINVOKE.THOST_FTDC_AT_FindMarginRateAlgo_get();
  /// <summary>
  /// The HPA_, FMRA_ and HTAA_ runs each have Base, DCE and CZCE fields. Nine getter calls fill
  /// them, and a character from one run has to be compared within that run.
  /// </summary>
  public readonly static char THOST_FTDC_HPA_Base = thosttraderapiPINVOKE.THOST_FTDC_HPA_Base_get();
  public readonly static char THOST_FTDC_HPA_DCE = thosttraderapiPINVOKE.THOST_FTDC_HPA_DCE_get();
  public readonly static char THOST_FTDC_HPA_CZCE = thosttraderapiPINVOKE.THOST_FTDC_HPA_CZCE_get();
  public readonly static char THOST_FTDC_FMRA_Base = thosttraderapiPINVOKE.THOST_FTDC_FMRA_Base_get();
  public readonly static char THOST_FTDC_FMRA_DCE = thosttraderapiPINVOKE.THOST_FTDC_FMRA_DCE_get();
  public readonly static char THOST_FTDC_FMRA_CZCE = thosttraderapiPINVOKE.THOST_FTDC_FMRA_CZCE_get();
  public readonly static char THOST_FTDC_HTAA_Base = thosttraderapiPINVOKE.THOST_FTDC_HTAA_Base_get();
  public readonly static char THOST_FTDC_HTAA_DCE = thosttraderapiPINVOKE.THOST_FTDC_HTAA_DCE_get();
  public readonly static char THOST_FTDC_HTAA_CZCE = thosttraderapiPINVOKE.THOST_FTDC_HTAA_CZCE_get();
  /// <summary>
  /// The PST_ run is one of the longer uncommented runs. Each of its fields is independent, so one
  /// that is never read still costs its getter call during initialization.
  /// </summary>
  public readonly static char THOST_FTDC_PST_Order = thosttraderapiPINVOKE.THOST_FTDC_PST_Order_get();
  public readonly static char THOST_FTDC_PST_Open = thosttraderapiPINVOKE.THOST_FTDC_PST_Open_get();
  public readonly static char THOST_FTDC_PST_Fund = thosttraderapiPINVOKE.THOST_FTDC_PST_Fund_get();
  public readonly static char THOST_FTDC_PST_Settlement = thosttraderapiPINVOKE.THOST_FTDC_PST_Settlement_get();
  public readonly static char THOST_FTDC_PST_Company = thosttraderapiPINVOKE.THOST_FTDC_PST_Company_get();
  public readonly static char THOST_FTDC_PST_Corporation = thosttraderapiPINVOKE.THOST_FTDC_PST_Corporation_get();
  public readonly static char THOST_FTDC_PST_LinkMan = thosttraderapiPINVOKE.THOST_FTDC_PST_LinkMan_get();
  public readonly static char THOST_FTDC_PST_Ledger = thosttraderapiPINVOKE.THOST_FTDC_PST_Ledger_get();
  public readonly static char THOST_FTDC_PST_Trustee = thosttraderapiPINVOKE.THOST_FTDC_PST_Trustee_get();
  public readonly static char THOST_FTDC_PST_TrusteeCorporation = thosttraderapiPINVOKE.THOST_FTDC_PST_TrusteeCorporation_get();
  public readonly static char THOST_FTDC_PST_TrusteeOpen = thosttraderapiPINVOKE.THOST_FTDC_PST_TrusteeOpen_get();
  public readonly static char THOST_FTDC_PST_TrusteeContact = thosttraderapiPINVOKE.THOST_FTDC_PST_TrusteeContact_get();
  public readonly static char THOST_FTDC_PST_ForeignerRefer = thosttraderapiPINVOKE.THOST_FTDC_PST_ForeignerRefer_get();
  public readonly static char THOST_FTDC_PST_CorporationRefer = thosttraderapiPINVOKE.THOST_FTDC_PST_CorporationRefer_get();
  public readonly static char THOST_FTDC_QIR_All = thosttraderapiPINVOKE.THOST_FTDC_QIR_All_get();
  public readonly static char THOST_FTDC_QIR_Group = thosttraderapiPINVOKE.THOST_FTDC_QIR_Group_get();
  public readonly static char THOST_FTDC_QIR_Single = thosttraderapiPINVOKE.THOST_FTDC_QIR_Single_get();
  public readonly static char THOST_FTDC_IRS_Normal = thosttraderapiPINVOKE.THOST_FTDC_IRS_Normal_get();
  public readonly static char THOST_FTDC_IRS_Warn = thosttraderapiPINVOKE.THOST_FTDC_IRS_Warn_get();
  public readonly static char THOST_FTDC_IRS_Call = thosttraderapiPINVOKE.THOST_FTDC_IRS_Call_get();
  public readonly static char THOST_FTDC_IRS_Force = thosttraderapiPINVOKE.THOST_FTDC_IRS_Force_get();
  public readonly static char THOST_FTDC_IRS_Exception = thosttraderapiPINVOKE.THOST_FTDC_IRS_Exception_get();
  public readonly static char THOST_FTDC_UET_Login = thosttraderapiPINVOKE.THOST_FTDC_UET_Login_get();
  public readonly static char THOST_FTDC_UET_Logout = thosttraderapiPINVOKE.THOST_FTDC_UET_Logout_get();
  public readonly static char THOST_FTDC_UET_Trading = thosttraderapiPINVOKE.THOST_FTDC_UET_Trading_get();
  public readonly static char THOST_FTDC_UET_TradingError = thosttraderapiPINVOKE.THOST_FTDC_UET_TradingError_get();
  public readonly static char THOST_FTDC_UET_UpdatePassword = thosttraderapiPINVOKE.THOST_FTDC_UET_UpdatePassword_get();
  public readonly static char THOST_FTDC_UET_Authenticate = thosttraderapiPINVOKE.THOST_FTDC_UET_Authenticate_get();
  public readonly static char THOST_FTDC_UET_SubmitSysInfo = thosttraderapiPINVOKE.THOST_FTDC_UET_SubmitSysInfo_get();
  public readonly static char THOST_FTDC_UET_Transfer = thosttraderapiPINVOKE.THOST_FTDC_UET_Transfer_get();
  public readonly static char THOST_FTDC_UET_Other = thosttraderapiPINVOKE.THOST_FTDC_UET_Other_get();
  public readonly static char THOST_FTDC_UET_UpdateTradingAccountPassword = thosttraderapiPINVOKE.THOST_FTDC_UET_UpdateTradingAccountPassword_get();
  public readonly static char THOST_FTDC_ICS_Close = thosttraderapiPINVOKE.THOST_FTDC_ICS_Close_get();
  public readonly static char THOST_FTDC_ICS_CloseToday = thosttraderapiPINVOKE.THOST_FTDC_ICS_CloseToday_get();
  /// <summary>
  /// THOST_FTDC_SM_Non, Instrument, Product and Investor share the SM_ prefix with
  /// THOST_FTDC_SM_Normal, Emerge and Restore further down. They are two unrelated groups under one
  /// prefix.
  /// </summary>
  public readonly static char THOST_FTDC_SM_Non = thosttraderapiPINVOKE.THOST_FTDC_SM_Non_get();
  public readonly static char THOST_FTDC_SM_Instrument = thosttraderapiPINVOKE.THOST_FTDC_SM_Instrument_get();
  public readonly static char THOST_FTDC_SM_Product = thosttraderapiPINVOKE.THOST_FTDC_SM_Product_get();
  public readonly static char THOST_FTDC_SM_Investor = thosttraderapiPINVOKE.THOST_FTDC_SM_Investor_get();
  public readonly static char THOST_FTDC_PAOS_NotSend = thosttraderapiPINVOKE.THOST_FTDC_PAOS_NotSend_get();
  public readonly static char THOST_FTDC_PAOS_Send = thosttraderapiPINVOKE.THOST_FTDC_PAOS_Send_get();
  public readonly static char THOST_FTDC_PAOS_Deleted = thosttraderapiPINVOKE.THOST_FTDC_PAOS_Deleted_get();
  public readonly static char THOST_FTDC_VDS_Dealing = thosttraderapiPINVOKE.THOST_FTDC_VDS_Dealing_get();
  public readonly static char THOST_FTDC_VDS_DeaclSucceed = thosttraderapiPINVOKE.THOST_FTDC_VDS_DeaclSucceed_get();
  public readonly static char THOST_FTDC_ORGS_Standard = thosttraderapiPINVOKE.THOST_FTDC_ORGS_Standard_get();
  public readonly static char THOST_FTDC_ORGS_ESunny = thosttraderapiPINVOKE.THOST_FTDC_ORGS_ESunny_get();
  public readonly static char THOST_FTDC_ORGS_KingStarV6 = thosttraderapiPINVOKE.THOST_FTDC_ORGS_KingStarV6_get();
  public readonly static char THOST_FTDC_VTS_NaturalDeal = thosttraderapiPINVOKE.THOST_FTDC_VTS_NaturalDeal_get();
  public readonly static char THOST_FTDC_VTS_SucceedEnd = thosttraderapiPINVOKE.THOST_FTDC_VTS_SucceedEnd_get();
  public readonly static char THOST_FTDC_VTS_FailedEND = thosttraderapiPINVOKE.THOST_FTDC_VTS_FailedEND_get();
  public readonly static char THOST_FTDC_VTS_Exception = thosttraderapiPINVOKE.THOST_FTDC_VTS_Exception_get();
  public readonly static char THOST_FTDC_VTS_ManualDeal = thosttraderapiPINVOKE.THOST_FTDC_VTS_ManualDeal_get();
  public readonly static char THOST_FTDC_VTS_MesException = thosttraderapiPINVOKE.THOST_FTDC_VTS_MesException_get();
  public readonly static char THOST_FTDC_VTS_SysException = thosttraderapiPINVOKE.THOST_FTDC_VTS_SysException_get();
  /// <summary>
  /// VBAT_, BAT_ and FAT_ each list BankBook and CreditCard. The middle member is named BankCard in
  /// VBAT_ but SavingCard in the other two, so code translating between the families cannot rely on
  /// matching names alone.
  /// </summary>
  public readonly static char THOST_FTDC_VBAT_BankBook = thosttraderapiPINVOKE.THOST_FTDC_VBAT_BankBook_get();
  public readonly static char THOST_FTDC_VBAT_BankCard = thosttraderapiPINVOKE.THOST_FTDC_VBAT_BankCard_get();
  public readonly static char THOST_FTDC_VBAT_CreditCard = thosttraderapiPINVOKE.THOST_FTDC_VBAT_CreditCard_get();
  public readonly static char THOST_FTDC_VMS_Natural = thosttraderapiPINVOKE.THOST_FTDC_VMS_Natural_get();
  public readonly static char THOST_FTDC_VMS_Canceled = thosttraderapiPINVOKE.THOST_FTDC_VMS_Canceled_get();
  public readonly static char THOST_FTDC_VAA_NoAvailAbility = thosttraderapiPINVOKE.THOST_FTDC_VAA_NoAvailAbility_get();
  public readonly static char THOST_FTDC_VAA_AvailAbility = thosttraderapiPINVOKE.THOST_FTDC_VAA_AvailAbility_get();
  public readonly static char THOST_FTDC_VAA_Repeal = thosttraderapiPINVOKE.THOST_FTDC_VAA_Repeal_get();
  public readonly static char THOST_FTDC_GEN_Program = thosttraderapiPINVOKE.THOST_FTDC_GEN_Program_get();
  public readonly static char THOST_FTDC_GEN_HandWork = thosttraderapiPINVOKE.THOST_FTDC_GEN_HandWork_get();
  public readonly static char THOST_FTDC_CFMMCKK_REQUEST = thosttraderapiPINVOKE.THOST_FTDC_CFMMCKK_REQUEST_get();
  public readonly static char THOST_FTDC_CFMMCKK_AUTO = thosttraderapiPINVOKE.THOST_FTDC_CFMMCKK_AUTO_get();
  public readonly static char THOST_FTDC_CFMMCKK_MANUAL = thosttraderapiPINVOKE.THOST_FTDC_CFMMCKK_MANUAL_get();
  /// <summary>
  /// The CFT_ fields repeat several ICT_ names, such as IDCard, Passport, OfficerIDCard and
  /// HouseholdRegister, with their own getters. A document-type character should be checked against
  /// the family that produced it.
  /// </summary>
  public readonly static char THOST_FTDC_CFT_IDCard = thosttraderapiPINVOKE.THOST_FTDC_CFT_IDCard_get();
  public readonly static char THOST_FTDC_CFT_Passport = thosttraderapiPINVOKE.THOST_FTDC_CFT_Passport_get();
  public readonly static char THOST_FTDC_CFT_OfficerIDCard = thosttraderapiPINVOKE.THOST_FTDC_CFT_OfficerIDCard_get();
  public readonly static char THOST_FTDC_CFT_SoldierIDCard = thosttraderapiPINVOKE.THOST_FTDC_CFT_SoldierIDCard_get();
  public readonly static char THOST_FTDC_CFT_HomeComingCard = thosttraderapiPINVOKE.THOST_FTDC_CFT_HomeComingCard_get();
  public readonly static char THOST_FTDC_CFT_HouseholdRegister = thosttraderapiPINVOKE.THOST_FTDC_CFT_HouseholdRegister_get();
  public readonly static char THOST_FTDC_CFT_LicenseNo = thosttraderapiPINVOKE.THOST_FTDC_CFT_LicenseNo_get();
  public readonly static char THOST_FTDC_CFT_InstitutionCodeCard = thosttraderapiPINVOKE.THOST_FTDC_CFT_InstitutionCodeCard_get();
  public readonly static char THOST_FTDC_CFT_TempLicenseNo = thosttraderapiPINVOKE.THOST_FTDC_CFT_TempLicenseNo_get();
  public readonly static char THOST_FTDC_CFT_NoEnterpriseLicenseNo = thosttraderapiPINVOKE.THOST_FTDC_CFT_NoEnterpriseLicenseNo_get();
  public readonly static char THOST_FTDC_CFT_OtherCard = thosttraderapiPINVOKE.THOST_FTDC_CFT_OtherCard_get();
  public readonly static char THOST_FTDC_CFT_SuperDepAgree = thosttraderapiPINVOKE.THOST_FTDC_CFT_SuperDepAgree_get();
  public readonly static char THOST_FTDC_FBC_Others = thosttraderapiPINVOKE.THOST_FTDC_FBC_Others_get();
  public readonly static char THOST_FTDC_FBC_TransferDetails = thosttraderapiPINVOKE.THOST_FTDC_FBC_TransferDetails_get();
  public readonly static char THOST_FTDC_FBC_CustAccStatus = thosttraderapiPINVOKE.THOST_FTDC_FBC_CustAccStatus_get();
  public readonly static char THOST_FTDC_FBC_AccountTradeDetails = thosttraderapiPINVOKE.THOST_FTDC_FBC_AccountTradeDetails_get();
  public readonly static char THOST_FTDC_FBC_FutureAccountChangeInfoDetails = thosttraderapiPINVOKE.THOST_FTDC_FBC_FutureAccountChangeInfoDetails_get();
  public readonly static char THOST_FTDC_FBC_CustMoneyDetail = thosttraderapiPINVOKE.THOST_FTDC_FBC_CustMoneyDetail_get();
  public readonly static char THOST_FTDC_FBC_CustCancelAccountInfo = thosttraderapiPINVOKE.THOST_FTDC_FBC_CustCancelAccountInfo_get();
  public readonly static char THOST_FTDC_FBC_CustMoneyResult = thosttraderapiPINVOKE.THOST_FTDC_FBC_CustMoneyResult_get();
  public readonly static char THOST_FTDC_FBC_OthersExceptionResult = thosttraderapiPINVOKE.THOST_FTDC_FBC_OthersExceptionResult_get();
  public readonly static char THOST_FTDC_FBC_CustInterestNetMoneyDetails = thosttraderapiPINVOKE.THOST_FTDC_FBC_CustInterestNetMoneyDetails_get();
  public readonly static char THOST_FTDC_FBC_CustMoneySendAndReceiveDetails = thosttraderapiPINVOKE.THOST_FTDC_FBC_CustMoneySendAndReceiveDetails_get();
  public readonly static char THOST_FTDC_FBC_CorporationMoneyTotal = thosttraderapiPINVOKE.THOST_FTDC_FBC_CorporationMoneyTotal_get();
  public readonly static char THOST_FTDC_FBC_MainbodyMoneyTotal = thosttraderapiPINVOKE.THOST_FTDC_FBC_MainbodyMoneyTotal_get();
  public readonly static char THOST_FTDC_FBC_MainPartMonitorData = thosttraderapiPINVOKE.THOST_FTDC_FBC_MainPartMonitorData_get();
  public readonly static char THOST_FTDC_FBC_PreparationMoney = thosttraderapiPINVOKE.THOST_FTDC_FBC_PreparationMoney_get();
  public readonly static char THOST_FTDC_FBC_BankMoneyMonitorData = thosttraderapiPINVOKE.THOST_FTDC_FBC_BankMoneyMonitorData_get();
  public readonly static char THOST_FTDC_CEC_Exchange = thosttraderapiPINVOKE.THOST_FTDC_CEC_Exchange_get();
  public readonly static char THOST_FTDC_CEC_Cash = thosttraderapiPINVOKE.THOST_FTDC_CEC_Cash_get();
  /// <summary>
  /// Yes/no style pairs appear under YNI_, LF_, SYNF_, HB_, HT_, MMSA_ and EBL_. Nothing here
  /// converts between these characters and bool, so each use needs an explicit comparison and a
  /// decision about characters that match neither field.
  /// </summary>
  public readonly static char THOST_FTDC_YNI_Yes = thosttraderapiPINVOKE.THOST_FTDC_YNI_Yes_get();
  public readonly static char THOST_FTDC_YNI_No = thosttraderapiPINVOKE.THOST_FTDC_YNI_No_get();
  public readonly static char THOST_FTDC_BLT_CurrentMoney = thosttraderapiPINVOKE.THOST_FTDC_BLT_CurrentMoney_get();
  public readonly static char THOST_FTDC_BLT_UsableMoney = thosttraderapiPINVOKE.THOST_FTDC_BLT_UsableMoney_get();
  public readonly static char THOST_FTDC_BLT_FetchableMoney = thosttraderapiPINVOKE.THOST_FTDC_BLT_FetchableMoney_get();
  public readonly static char THOST_FTDC_BLT_FreezeMoney = thosttraderapiPINVOKE.THOST_FTDC_BLT_FreezeMoney_get();
  public readonly static char THOST_FTDC_GD_Unknown = thosttraderapiPINVOKE.THOST_FTDC_GD_Unknown_get();
  public readonly static char THOST_FTDC_GD_Male = thosttraderapiPINVOKE.THOST_FTDC_GD_Male_get();
  public readonly static char THOST_FTDC_GD_Female = thosttraderapiPINVOKE.THOST_FTDC_GD_Female_get();
  public readonly static char THOST_FTDC_FPF_BEN = thosttraderapiPINVOKE.THOST_FTDC_FPF_BEN_get();
  public readonly static char THOST_FTDC_FPF_OUR = thosttraderapiPINVOKE.THOST_FTDC_FPF_OUR_get();
  public readonly static char THOST_FTDC_FPF_SHA = thosttraderapiPINVOKE.THOST_FTDC_FPF_SHA_get();
  public readonly static char THOST_FTDC_PWKT_ExchangeKey = thosttraderapiPINVOKE.THOST_FTDC_PWKT_ExchangeKey_get();
  public readonly static char THOST_FTDC_PWKT_PassWordKey = thosttraderapiPINVOKE.THOST_FTDC_PWKT_PassWordKey_get();
  public readonly static char THOST_FTDC_PWKT_MACKey = thosttraderapiPINVOKE.THOST_FTDC_PWKT_MACKey_get();
  public readonly static char THOST_FTDC_PWKT_MessageKey = thosttraderapiPINVOKE.THOST_FTDC_PWKT_MessageKey_get();
  public readonly static char THOST_FTDC_PWT_Query = thosttraderapiPINVOKE.THOST_FTDC_PWT_Query_get();
  public readonly static char THOST_FTDC_PWT_Fetch = thosttraderapiPINVOKE.THOST_FTDC_PWT_Fetch_get();
  public readonly static char THOST_FTDC_PWT_Transfer = thosttraderapiPINVOKE.THOST_FTDC_PWT_Transfer_get();
  public readonly static char THOST_FTDC_PWT_Trade = thosttraderapiPINVOKE.THOST_FTDC_PWT_Trade_get();
  public readonly static char THOST_FTDC_EM_NoEncry = thosttraderapiPINVOKE.THOST_FTDC_EM_NoEncry_get();
  public readonly static char THOST_FTDC_EM_DES = thosttraderapiPINVOKE.THOST_FTDC_EM_DES_get();
  public readonly static char THOST_FTDC_EM_3DES = thosttraderapiPINVOKE.THOST_FTDC_EM_3DES_get();
  public readonly static char THOST_FTDC_BRF_BankNotNeedRepeal = thosttraderapiPINVOKE.THOST_FTDC_BRF_BankNotNeedRepeal_get();
  public readonly static char THOST_FTDC_BRF_BankWaitingRepeal = thosttraderapiPINVOKE.THOST_FTDC_BRF_BankWaitingRepeal_get();
  public readonly static char THOST_FTDC_BRF_BankBeenRepealed = thosttraderapiPINVOKE.THOST_FTDC_BRF_BankBeenRepealed_get();
  public readonly static char THOST_FTDC_BRORF_BrokerNotNeedRepeal = thosttraderapiPINVOKE.THOST_FTDC_BRORF_BrokerNotNeedRepeal_get();
  public readonly static char THOST_FTDC_BRORF_BrokerWaitingRepeal = thosttraderapiPINVOKE.THOST_FTDC_BRORF_BrokerWaitingRepeal_get();
  public readonly static char THOST_FTDC_BRORF_BrokerBeenRepealed = thosttraderapiPINVOKE.THOST_FTDC_BRORF_BrokerBeenRepealed_get();
  /// <summary>
  /// THOST_FTDC_TS_Bank, Future and Store are assigned here, well after the commented fields at the
  /// top of the file. Reading any of them still waits for the whole class, not just this line, to
  /// finish initializing.
  /// </summary>
  public readonly static char THOST_FTDC_TS_Bank = thosttraderapiPINVOKE.THOST_FTDC_TS_Bank_get();
  public readonly static char THOST_FTDC_TS_Future = thosttraderapiPINVOKE.THOST_FTDC_TS_Future_get();
  public readonly static char THOST_FTDC_TS_Store = thosttraderapiPINVOKE.THOST_FTDC_TS_Store_get();
  public readonly static char THOST_FTDC_LF_Yes = thosttraderapiPINVOKE.THOST_FTDC_LF_Yes_get();
  public readonly static char THOST_FTDC_LF_No = thosttraderapiPINVOKE.THOST_FTDC_LF_No_get();
  public readonly static char THOST_FTDC_BAS_Normal = thosttraderapiPINVOKE.THOST_FTDC_BAS_Normal_get();
  public readonly static char THOST_FTDC_BAS_Freeze = thosttraderapiPINVOKE.THOST_FTDC_BAS_Freeze_get();
  public readonly static char THOST_FTDC_BAS_ReportLoss = thosttraderapiPINVOKE.THOST_FTDC_BAS_ReportLoss_get();
  public readonly static char THOST_FTDC_MAS_Normal = thosttraderapiPINVOKE.THOST_FTDC_MAS_Normal_get();
  public readonly static char THOST_FTDC_MAS_Cancel = thosttraderapiPINVOKE.THOST_FTDC_MAS_Cancel_get();
  public readonly static char THOST_FTDC_MSS_Point = thosttraderapiPINVOKE.THOST_FTDC_MSS_Point_get();
  public readonly static char THOST_FTDC_MSS_PrePoint = thosttraderapiPINVOKE.THOST_FTDC_MSS_PrePoint_get();
  public readonly static char THOST_FTDC_MSS_CancelPoint = thosttraderapiPINVOKE.THOST_FTDC_MSS_CancelPoint_get();
  public readonly static char THOST_FTDC_SYT_FutureBankTransfer = thosttraderapiPINVOKE.THOST_FTDC_SYT_FutureBankTransfer_get();
  public readonly static char THOST_FTDC_SYT_StockBankTransfer = thosttraderapiPINVOKE.THOST_FTDC_SYT_StockBankTransfer_get();
  public readonly static char THOST_FTDC_SYT_TheThirdPartStore = thosttraderapiPINVOKE.THOST_FTDC_SYT_TheThirdPartStore_get();
  public readonly static char THOST_FTDC_TEF_NormalProcessing = thosttraderapiPINVOKE.THOST_FTDC_TEF_NormalProcessing_get();
  public readonly static char THOST_FTDC_TEF_Success = thosttraderapiPINVOKE.THOST_FTDC_TEF_Success_get();
  public readonly static char THOST_FTDC_TEF_Failed = thosttraderapiPINVOKE.THOST_FTDC_TEF_Failed_get();
  public readonly static char THOST_FTDC_TEF_Abnormal = thosttraderapiPINVOKE.THOST_FTDC_TEF_Abnormal_get();
  public readonly static char THOST_FTDC_TEF_ManualProcessedForException = thosttraderapiPINVOKE.THOST_FTDC_TEF_ManualProcessedForException_get();
  public readonly static char THOST_FTDC_TEF_CommuFailedNeedManualProcess = thosttraderapiPINVOKE.THOST_FTDC_TEF_CommuFailedNeedManualProcess_get();
  public readonly static char THOST_FTDC_TEF_SysErrorNeedManualProcess = thosttraderapiPINVOKE.THOST_FTDC_TEF_SysErrorNeedManualProcess_get();
  public readonly static char THOST_FTDC_PSS_NotProcess = thosttraderapiPINVOKE.THOST_FTDC_PSS_NotProcess_get();
  public readonly static char THOST_FTDC_PSS_StartProcess = thosttraderapiPINVOKE.THOST_FTDC_PSS_StartProcess_get();
  public readonly static char THOST_FTDC_PSS_Finished = thosttraderapiPINVOKE.THOST_FTDC_PSS_Finished_get();
  public readonly static char THOST_FTDC_CUSTT_Person = thosttraderapiPINVOKE.THOST_FTDC_CUSTT_Person_get();
  public readonly static char THOST_FTDC_CUSTT_Institution = thosttraderapiPINVOKE.THOST_FTDC_CUSTT_Institution_get();
  public readonly static char THOST_FTDC_FBTTD_FromBankToFuture = thosttraderapiPINVOKE.THOST_FTDC_FBTTD_FromBankToFuture_get();
  public readonly static char THOST_FTDC_FBTTD_FromFutureToBank = thosttraderapiPINVOKE.THOST_FTDC_FBTTD_FromFutureToBank_get();
  public readonly static char THOST_FTDC_OOD_Open = thosttraderapiPINVOKE.THOST_FTDC_OOD_Open_get();
  public readonly static char THOST_FTDC_OOD_Destroy = thosttraderapiPINVOKE.THOST_FTDC_OOD_Destroy_get();
  public readonly static char THOST_FTDC_AVAF_Invalid = thosttraderapiPINVOKE.THOST_FTDC_AVAF_Invalid_get();
  public readonly static char THOST_FTDC_AVAF_Valid = thosttraderapiPINVOKE.THOST_FTDC_AVAF_Valid_get();
  public readonly static char THOST_FTDC_AVAF_Repeal = thosttraderapiPINVOKE.THOST_FTDC_AVAF_Repeal_get();
  /// <summary>
  /// THOST_FTDC_OT_Bank, Future and PlateForm share the OT_ prefix with the OT_OPT_OFFSET group
  /// near the end. The two groups come from different getters and are best kept apart in
  /// comparisons.
  /// </summary>
  public readonly static char THOST_FTDC_OT_Bank = thosttraderapiPINVOKE.THOST_FTDC_OT_Bank_get();
  public readonly static char THOST_FTDC_OT_Future = thosttraderapiPINVOKE.THOST_FTDC_OT_Future_get();
  public readonly static char THOST_FTDC_OT_PlateForm = thosttraderapiPINVOKE.THOST_FTDC_OT_PlateForm_get();
  public readonly static char THOST_FTDC_OL_HeadQuarters = thosttraderapiPINVOKE.THOST_FTDC_OL_HeadQuarters_get();
  public readonly static char THOST_FTDC_OL_Branch = thosttraderapiPINVOKE.THOST_FTDC_OL_Branch_get();
  public readonly static char THOST_FTDC_PID_FutureProtocal = thosttraderapiPINVOKE.THOST_FTDC_PID_FutureProtocal_get();
  public readonly static char THOST_FTDC_PID_ICBCProtocal = thosttraderapiPINVOKE.THOST_FTDC_PID_ICBCProtocal_get();
  public readonly static char THOST_FTDC_PID_ABCProtocal = thosttraderapiPINVOKE.THOST_FTDC_PID_ABCProtocal_get();
  public readonly static char THOST_FTDC_PID_CBCProtocal = thosttraderapiPINVOKE.THOST_FTDC_PID_CBCProtocal_get();
  public readonly static char THOST_FTDC_PID_TELTEVANProtocal = thosttraderapiPINVOKE.THOST_FTDC_PID_TELTEVANProtocal_get();
  public readonly static char THOST_FTDC_PID_BOCOMProtocal = thosttraderapiPINVOKE.THOST_FTDC_PID_BOCOMProtocal_get();
  public readonly static char THOST_FTDC_PID_FBTPlateFormProtocal = thosttraderapiPINVOKE.THOST_FTDC_PID_FBTPlateFormProtocal_get();
  public readonly static char THOST_FTDC_CM_ShortConnect = thosttraderapiPINVOKE.THOST_FTDC_CM_ShortConnect_get();
  public readonly static char THOST_FTDC_CM_LongConnect = thosttraderapiPINVOKE.THOST_FTDC_CM_LongConnect_get();
  public readonly static char THOST_FTDC_SRM_ASync = thosttraderapiPINVOKE.THOST_FTDC_SRM_ASync_get();
  public readonly static char THOST_FTDC_SRM_Sync = thosttraderapiPINVOKE.THOST_FTDC_SRM_Sync_get();
  public readonly static char THOST_FTDC_BAT_BankBook = thosttraderapiPINVOKE.THOST_FTDC_BAT_BankBook_get();
  public readonly static char THOST_FTDC_BAT_SavingCard = thosttraderapiPINVOKE.THOST_FTDC_BAT_SavingCard_get();
  public readonly static char THOST_FTDC_BAT_CreditCard = thosttraderapiPINVOKE.THOST_FTDC_BAT_CreditCard_get();
  public readonly static char THOST_FTDC_FAT_BankBook = thosttraderapiPINVOKE.THOST_FTDC_FAT_BankBook_get();
  public readonly static char THOST_FTDC_FAT_SavingCard = thosttraderapiPINVOKE.THOST_FTDC_FAT_SavingCard_get();
  public readonly static char THOST_FTDC_FAT_CreditCard = thosttraderapiPINVOKE.THOST_FTDC_FAT_CreditCard_get();
  /// <summary>
  /// The OS_ run from Ready to Invalid holds seven separate characters. A loop over them has to
  /// list the fields by name; no array or enumeration of them exists in this file.
  /// </summary>
  public readonly static char THOST_FTDC_OS_Ready = thosttraderapiPINVOKE.THOST_FTDC_OS_Ready_get();
  public readonly static char THOST_FTDC_OS_CheckIn = thosttraderapiPINVOKE.THOST_FTDC_OS_CheckIn_get();
  public readonly static char THOST_FTDC_OS_CheckOut = thosttraderapiPINVOKE.THOST_FTDC_OS_CheckOut_get();
  public readonly static char THOST_FTDC_OS_CheckFileArrived = thosttraderapiPINVOKE.THOST_FTDC_OS_CheckFileArrived_get();
  public readonly static char THOST_FTDC_OS_CheckDetail = thosttraderapiPINVOKE.THOST_FTDC_OS_CheckDetail_get();
  public readonly static char THOST_FTDC_OS_DayEndClean = thosttraderapiPINVOKE.THOST_FTDC_OS_DayEndClean_get();
  public readonly static char THOST_FTDC_OS_Invalid = thosttraderapiPINVOKE.THOST_FTDC_OS_Invalid_get();
  public readonly static char THOST_FTDC_CCBFM_ByAmount = thosttraderapiPINVOKE.THOST_FTDC_CCBFM_ByAmount_get();
  public readonly static char THOST_FTDC_CCBFM_ByMonth = thosttraderapiPINVOKE.THOST_FTDC_CCBFM_ByMonth_get();
  public readonly static char THOST_FTDC_CAPIT_Client = thosttraderapiPINVOKE.THOST_FTDC_CAPIT_Client_get();
  public readonly static char THOST_FTDC_CAPIT_Server = thosttraderapiPINVOKE.THOST_FTDC_CAPIT_Server_get();
  public readonly static char THOST_FTDC_CAPIT_UserApi = thosttraderapiPINVOKE.THOST_FTDC_CAPIT_UserApi_get();
  public readonly static char THOST_FTDC_LS_Connected = thosttraderapiPINVOKE.THOST_FTDC_LS_Connected_get();
  public readonly static char THOST_FTDC_LS_Disconnected = thosttraderapiPINVOKE.THOST_FTDC_LS_Disconnected_get();
  public readonly static char THOST_FTDC_BPWDF_NoCheck = thosttraderapiPINVOKE.THOST_FTDC_BPWDF_NoCheck_get();
  public readonly static char THOST_FTDC_BPWDF_BlankCheck = thosttraderapiPINVOKE.THOST_FTDC_BPWDF_BlankCheck_get();
  public readonly static char THOST_FTDC_BPWDF_EncryptCheck = thosttraderapiPINVOKE.THOST_FTDC_BPWDF_EncryptCheck_get();
  public readonly static char THOST_FTDC_SAT_AccountID = thosttraderapiPINVOKE.THOST_FTDC_SAT_AccountID_get();
  public readonly static char THOST_FTDC_SAT_CardID = thosttraderapiPINVOKE.THOST_FTDC_SAT_CardID_get();
  public readonly static char THOST_FTDC_SAT_SHStockholderID = thosttraderapiPINVOKE.THOST_FTDC_SAT_SHStockholderID_get();
  public readonly static char THOST_FTDC_SAT_SZStockholderID = thosttraderapiPINVOKE.THOST_FTDC_SAT_SZStockholderID_get();
  public readonly static char THOST_FTDC_TRFS_Normal = thosttraderapiPINVOKE.THOST_FTDC_TRFS_Normal_get();
  public readonly static char THOST_FTDC_TRFS_Repealed = thosttraderapiPINVOKE.THOST_FTDC_TRFS_Repealed_get();
  public readonly static char THOST_FTDC_SPTYPE_Broker = thosttraderapiPINVOKE.THOST_FTDC_SPTYPE_Broker_get();
  public readonly static char THOST_FTDC_SPTYPE_Bank = thosttraderapiPINVOKE.THOST_FTDC_SPTYPE_Bank_get();
  public readonly static char THOST_FTDC_REQRSP_Request = thosttraderapiPINVOKE.THOST_FTDC_REQRSP_Request_get();
  public readonly static char THOST_FTDC_REQRSP_Response = thosttraderapiPINVOKE.THOST_FTDC_REQRSP_Response_get();
  public readonly static char THOST_FTDC_FBTUET_SignIn = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_SignIn_get();
  public readonly static char THOST_FTDC_FBTUET_FromBankToFuture = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_FromBankToFuture_get();
  public readonly static char THOST_FTDC_FBTUET_FromFutureToBank = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_FromFutureToBank_get();
  public readonly static char THOST_FTDC_FBTUET_OpenAccount = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_OpenAccount_get();
  public readonly static char THOST_FTDC_FBTUET_CancelAccount = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_CancelAccount_get();
  public readonly static char THOST_FTDC_FBTUET_ChangeAccount = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_ChangeAccount_get();
  public readonly static char THOST_FTDC_FBTUET_RepealFromBankToFuture = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_RepealFromBankToFuture_get();
  public readonly static char THOST_FTDC_FBTUET_RepealFromFutureToBank = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_RepealFromFutureToBank_get();
  public readonly static char THOST_FTDC_FBTUET_QueryBankAccount = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_QueryBankAccount_get();
  public readonly static char THOST_FTDC_FBTUET_QueryFutureAccount = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_QueryFutureAccount_get();
  public readonly static char THOST_FTDC_FBTUET_SignOut = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_SignOut_get();
  public readonly static char THOST_FTDC_FBTUET_SyncKey = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_SyncKey_get();
  public readonly static char THOST_FTDC_FBTUET_ReserveOpenAccount = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_ReserveOpenAccount_get();
  public readonly static char THOST_FTDC_FBTUET_CancelReserveOpenAccount = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_CancelReserveOpenAccount_get();
  public readonly static char THOST_FTDC_FBTUET_ReserveOpenAccountConfirm = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_ReserveOpenAccountConfirm_get();
  public readonly static char THOST_FTDC_FBTUET_Other = thosttraderapiPINVOKE.THOST_FTDC_FBTUET_Other_get();
  public readonly static char THOST_FTDC_DBOP_Insert = thosttraderapiPINVOKE.THOST_FTDC_DBOP_Insert_get();
  public readonly static char THOST_FTDC_DBOP_Update = thosttraderapiPINVOKE.THOST_FTDC_DBOP_Update_get();
  public readonly static char THOST_FTDC_DBOP_Delete = thosttraderapiPINVOKE.THOST_FTDC_DBOP_Delete_get();
  public readonly static char THOST_FTDC_SYNF_Yes = thosttraderapiPINVOKE.THOST_FTDC_SYNF_Yes_get();
  public readonly static char THOST_FTDC_SYNF_No = thosttraderapiPINVOKE.THOST_FTDC_SYNF_No_get();
  public readonly static char THOST_FTDC_SYNT_OneOffSync = thosttraderapiPINVOKE.THOST_FTDC_SYNT_OneOffSync_get();
  public readonly static char THOST_FTDC_SYNT_TimerSync = thosttraderapiPINVOKE.THOST_FTDC_SYNT_TimerSync_get();
  public readonly static char THOST_FTDC_SYNT_TimerFullSync = thosttraderapiPINVOKE.THOST_FTDC_SYNT_TimerFullSync_get();
  public readonly static char THOST_FTDC_FBEDIR_Settlement = thosttraderapiPINVOKE.THOST_FTDC_FBEDIR_Settlement_get();
  public readonly static char THOST_FTDC_FBEDIR_Sale = thosttraderapiPINVOKE.THOST_FTDC_FBEDIR_Sale_get();
  public readonly static char THOST_FTDC_FBERES_Success = thosttraderapiPINVOKE.THOST_FTDC_FBERES_Success_get();
  public readonly static char THOST_FTDC_FBERES_InsufficientBalance = thosttraderapiPINVOKE.THOST_FTDC_FBERES_InsufficientBalance_get();
  public readonly static char THOST_FTDC_FBERES_UnknownTrading = thosttraderapiPINVOKE.THOST_FTDC_FBERES_UnknownTrading_get();
  public readonly static char THOST_FTDC_FBERES_Fail = thosttraderapiPINVOKE.THOST_FTDC_FBERES_Fail_get();
  public readonly static char THOST_FTDC_FBEES_Normal = thosttraderapiPINVOKE.THOST_FTDC_FBEES_Normal_get();
  public readonly static char THOST_FTDC_FBEES_ReExchange = thosttraderapiPINVOKE.THOST_FTDC_FBEES_ReExchange_get();
  public readonly static char THOST_FTDC_FBEFG_DataPackage = thosttraderapiPINVOKE.THOST_FTDC_FBEFG_DataPackage_get();
  public readonly static char THOST_FTDC_FBEFG_File = thosttraderapiPINVOKE.THOST_FTDC_FBEFG_File_get();
  public readonly static char THOST_FTDC_FBEAT_NotTrade = thosttraderapiPINVOKE.THOST_FTDC_FBEAT_NotTrade_get();
  public readonly static char THOST_FTDC_FBEAT_Trade = thosttraderapiPINVOKE.THOST_FTDC_FBEAT_Trade_get();
  public readonly static char THOST_FTDC_FBEUET_SignIn = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_SignIn_get();
  public readonly static char THOST_FTDC_FBEUET_Exchange = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_Exchange_get();
  public readonly static char THOST_FTDC_FBEUET_ReExchange = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_ReExchange_get();
  public readonly static char THOST_FTDC_FBEUET_QueryBankAccount = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_QueryBankAccount_get();
  public readonly static char THOST_FTDC_FBEUET_QueryExchDetial = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_QueryExchDetial_get();
  public readonly static char THOST_FTDC_FBEUET_QueryExchSummary = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_QueryExchSummary_get();
  public readonly static char THOST_FTDC_FBEUET_QueryExchRate = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_QueryExchRate_get();
  public readonly static char THOST_FTDC_FBEUET_CheckBankAccount = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_CheckBankAccount_get();
  public readonly static char THOST_FTDC_FBEUET_SignOut = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_SignOut_get();
  public readonly static char THOST_FTDC_FBEUET_Other = thosttraderapiPINVOKE.THOST_FTDC_FBEUET_Other_get();
  public readonly static char THOST_FTDC_FBERF_UnProcessed = thosttraderapiPINVOKE.THOST_FTDC_FBERF_UnProcessed_get();
  public readonly static char THOST_FTDC_FBERF_WaitSend = thosttraderapiPINVOKE.THOST_FTDC_FBERF_WaitSend_get();
  public readonly static char THOST_FTDC_FBERF_SendSuccess = thosttraderapiPINVOKE.THOST_FTDC_FBERF_SendSuccess_get();
  public readonly static char THOST_FTDC_FBERF_SendFailed = thosttraderapiPINVOKE.THOST_FTDC_FBERF_SendFailed_get();
  public readonly static char THOST_FTDC_FBERF_WaitReSend = thosttraderapiPINVOKE.THOST_FTDC_FBERF_WaitReSend_get();
  /// <summary>
  /// The NC_ fields begin with THOST_FTDC_NC_NOERROR. It is an ordinary char like the rest, so code
  /// treating it as "no notice" must test for it explicitly.
  /// </summary>
  public readonly static char THOST_FTDC_NC_NOERROR = thosttraderapiPINVOKE.THOST_FTDC_NC_NOERROR_get();
  public readonly static char THOST_FTDC_NC_Warn = thosttraderapiPINVOKE.THOST_FTDC_NC_Warn_get();
  public readonly static char THOST_FTDC_NC_Call = thosttraderapiPINVOKE.THOST_FTDC_NC_Call_get();
  public readonly static char THOST_FTDC_NC_Force = thosttraderapiPINVOKE.THOST_FTDC_NC_Force_get();
  public readonly static char THOST_FTDC_NC_CHUANCANG = thosttraderapiPINVOKE.THOST_FTDC_NC_CHUANCANG_get();
  public readonly static char THOST_FTDC_NC_Exception = thosttraderapiPINVOKE.THOST_FTDC_NC_Exception_get();
  public readonly static char THOST_FTDC_FCT_Manual = thosttraderapiPINVOKE.THOST_FTDC_FCT_Manual_get();
  public readonly static char THOST_FTDC_FCT_Single = thosttraderapiPINVOKE.THOST_FTDC_FCT_Single_get();
  public readonly static char THOST_FTDC_FCT_Group = thosttraderapiPINVOKE.THOST_FTDC_FCT_Group_get();
  public readonly static char THOST_FTDC_RNM_System = thosttraderapiPINVOKE.THOST_FTDC_RNM_System_get();
  public readonly static char THOST_FTDC_RNM_SMS = thosttraderapiPINVOKE.THOST_FTDC_RNM_SMS_get();
  public readonly static char THOST_FTDC_RNM_EMail = thosttraderapiPINVOKE.THOST_FTDC_RNM_EMail_get();
  public readonly static char THOST_FTDC_RNM_Manual = thosttraderapiPINVOKE.THOST_FTDC_RNM_Manual_get();
  public readonly static char THOST_FTDC_RNS_NotGen = thosttraderapiPINVOKE.THOST_FTDC_RNS_NotGen_get();
  public readonly static char THOST_FTDC_RNS_Generated = thosttraderapiPINVOKE.THOST_FTDC_RNS_Generated_get();
  public readonly static char THOST_FTDC_RNS_SendError = thosttraderapiPINVOKE.THOST_FTDC_RNS_SendError_get();
  public readonly static char THOST_FTDC_RNS_SendOk = thosttraderapiPINVOKE.THOST_FTDC_RNS_SendOk_get();
  public readonly static char THOST_FTDC_RNS_Received = thosttraderapiPINVOKE.THOST_FTDC_RNS_Received_get();
  public readonly static char THOST_FTDC_RNS_Confirmed = thosttraderapiPINVOKE.THOST_FTDC_RNS_Confirmed_get();
  public readonly static char THOST_FTDC_RUE_ExportData = thosttraderapiPINVOKE.THOST_FTDC_RUE_ExportData_get();
  /// <summary>
  /// The six COST_ fields pair ascending and descending names for three prices. Flipping between
  /// Asc and Desc means choosing the other field by name, since no relation between their
  /// characters is set here.
  /// </summary>
  public readonly static char THOST_FTDC_COST_LastPriceAsc = thosttraderapiPINVOKE.THOST_FTDC_COST_LastPriceAsc_get();
  public readonly static char THOST_FTDC_COST_LastPriceDesc = thosttraderapiPINVOKE.THOST_FTDC_COST_LastPriceDesc_get();
  public readonly static char THOST_FTDC_COST_AskPriceAsc = thosttraderapiPINVOKE.THOST_FTDC_COST_AskPriceAsc_get();
  public readonly static char THOST_FTDC_COST_AskPriceDesc = thosttraderapiPINVOKE.THOST_FTDC_COST_AskPriceDesc_get();
  public readonly static char THOST_FTDC_COST_BidPriceAsc = thosttraderapiPINVOKE.THOST_FTDC_COST_BidPriceAsc_get();
  public readonly static char THOST_FTDC_COST_BidPriceDesc = thosttraderapiPINVOKE.THOST_FTDC_COST_BidPriceDesc_get();
  public readonly static char THOST_FTDC_UOAST_NoSend = thosttraderapiPINVOKE.THOST_FTDC_UOAST_NoSend_get();
  public readonly static char THOST_FTDC_UOAST_Sended = thosttraderapiPINVOKE.THOST_FTDC_UOAST_Sended_get();
  public readonly static char THOST_FTDC_UOAST_Generated = thosttraderapiPINVOKE.THOST_FTDC_UOAST_Generated_get();
  public readonly static char THOST_FTDC_UOAST_SendFail = thosttraderapiPINVOKE.THOST_FTDC_UOAST_SendFail_get();
  public readonly static char THOST_FTDC_UOAST_Success = thosttraderapiPINVOKE.THOST_FTDC_UOAST_Success_get();
  public readonly static char THOST_FTDC_UOAST_Fail = thosttraderapiPINVOKE.THOST_FTDC_UOAST_Fail_get();
  public readonly static char THOST_FTDC_UOAST_Cancel = thosttraderapiPINVOKE.THOST_FTDC_UOAST_Cancel_get();
  public readonly static char THOST_FTDC_UOACS_NoApply = thosttraderapiPINVOKE.THOST_FTDC_UOACS_NoApply_get();
  public readonly static char THOST_FTDC_UOACS_Submited = thosttraderapiPINVOKE.THOST_FTDC_UOACS_Submited_get();
  public readonly static char THOST_FTDC_UOACS_Sended = thosttraderapiPINVOKE.THOST_FTDC_UOACS_Sended_get();
  public readonly static char THOST_FTDC_UOACS_Success = thosttraderapiPINVOKE.THOST_FTDC_UOACS_Success_get();
  public readonly static char THOST_FTDC_UOACS_Refuse = thosttraderapiPINVOKE.THOST_FTDC_UOACS_Refuse_get();
  public readonly static char THOST_FTDC_UOACS_Cancel = thosttraderapiPINVOKE.THOST_FTDC_UOACS_Cancel_get();
  public readonly static char THOST_FTDC_QT_Radio = thosttraderapiPINVOKE.THOST_FTDC_QT_Radio_get();
  public readonly static char THOST_FTDC_QT_Option = thosttraderapiPINVOKE.THOST_FTDC_QT_Option_get();
  public readonly static char THOST_FTDC_QT_Blank = thosttraderapiPINVOKE.THOST_FTDC_QT_Blank_get();
  public readonly static char THOST_FTDC_BT_Request = thosttraderapiPINVOKE.THOST_FTDC_BT_Request_get();
  public readonly static char THOST_FTDC_BT_Response = thosttraderapiPINVOKE.THOST_FTDC_BT_Response_get();
  public readonly static char THOST_FTDC_BT_Notice = thosttraderapiPINVOKE.THOST_FTDC_BT_Notice_get();
  public readonly static char THOST_FTDC_CRC_Success = thosttraderapiPINVOKE.THOST_FTDC_CRC_Success_get();
  public readonly static char THOST_FTDC_CRC_Working = thosttraderapiPINVOKE.THOST_FTDC_CRC_Working_get();
  public readonly static char THOST_FTDC_CRC_InfoFail = thosttraderapiPINVOKE.THOST_FTDC_CRC_InfoFail_get();
  public readonly static char THOST_FTDC_CRC_IDCardFail = thosttraderapiPINVOKE.THOST_FTDC_CRC_IDCardFail_get();
  public readonly static char THOST_FTDC_CRC_OtherFail = thosttraderapiPINVOKE.THOST_FTDC_CRC_OtherFail_get();
  /// <summary>
  /// The CfMMCCT_ run reuses words such as Person, Company, SpecialOrgan and Asset that CT_, CACT_
  /// and AMCT_ also use, each under separate getters.
  /// </summary>
  public readonly static char THOST_FTDC_CfMMCCT_All = thosttraderapiPINVOKE.THOST_FTDC_CfMMCCT_All_get();
  public readonly static char THOST_FTDC_CfMMCCT_Person = thosttraderapiPINVOKE.THOST_FTDC_CfMMCCT_Person_get();
  public readonly static char THOST_FTDC_CfMMCCT_Company = thosttraderapiPINVOKE.THOST_FTDC_CfMMCCT_Company_get();
  public readonly static char THOST_FTDC_CfMMCCT_Other = thosttraderapiPINVOKE.THOST_FTDC_CfMMCCT_Other_get();
  public readonly static char THOST_FTDC_CfMMCCT_SpecialOrgan = thosttraderapiPINVOKE.THOST_FTDC_CfMMCCT_SpecialOrgan_get();
  public readonly static char THOST_FTDC_CfMMCCT_Asset = thosttraderapiPINVOKE.THOST_FTDC_CfMMCCT_Asset_get();
  /// <summary>
  /// THOST_FTDC_EIDT_SHFE through THOST_FTDC_EIDT_INE hold single characters, not strings. Code
  /// that works with longer exchange identifiers has to map them to these fields itself.
  /// </summary>
  public readonly static char THOST_FTDC_EIDT_SHFE = thosttraderapiPINVOKE.THOST_FTDC_EIDT_SHFE_get();
  public readonly static char THOST_FTDC_EIDT_CZCE = thosttraderapiPINVOKE.THOST_FTDC_EIDT_CZCE_get();
  public readonly static char THOST_FTDC_EIDT_DCE = thosttraderapiPINVOKE.THOST_FTDC_EIDT_DCE_get();
  public readonly static char THOST_FTDC_EIDT_CFFEX = thosttraderapiPINVOKE.THOST_FTDC_EIDT_CFFEX_get();
  public readonly static char THOST_FTDC_EIDT_INE = thosttraderapiPINVOKE.THOST_FTDC_EIDT_INE_get();
  public readonly static char THOST_FTDC_ECIDT_Hedge = thosttraderapiPINVOKE.THOST_FTDC_ECIDT_Hedge_get();
  public readonly static char THOST_FTDC_ECIDT_Arbitrage = thosttraderapiPINVOKE.THOST_FTDC_ECIDT_Arbitrage_get();
  public readonly static char THOST_FTDC_ECIDT_Speculation = thosttraderapiPINVOKE.THOST_FTDC_ECIDT_Speculation_get();
  public readonly static char THOST_FTDC_UF_NoUpdate = thosttraderapiPINVOKE.THOST_FTDC_UF_NoUpdate_get();
  public readonly static char THOST_FTDC_UF_Success = thosttraderapiPINVOKE.THOST_FTDC_UF_Success_get();
  public readonly static char THOST_FTDC_UF_Fail = thosttraderapiPINVOKE.THOST_FTDC_UF_Fail_get();
  public readonly static char THOST_FTDC_UF_TCSuccess = thosttraderapiPINVOKE.THOST_FTDC_UF_TCSuccess_get();
  public readonly static char THOST_FTDC_UF_TCFail = thosttraderapiPINVOKE.THOST_FTDC_UF_TCFail_get();
  public readonly static char THOST_FTDC_UF_Cancel = thosttraderapiPINVOKE.THOST_FTDC_UF_Cancel_get();
  public readonly static char THOST_FTDC_AOID_OpenInvestor = thosttraderapiPINVOKE.THOST_FTDC_AOID_OpenInvestor_get();
  public readonly static char THOST_FTDC_AOID_ModifyIDCard = thosttraderapiPINVOKE.THOST_FTDC_AOID_ModifyIDCard_get();
  public readonly static char THOST_FTDC_AOID_ModifyNoIDCard = thosttraderapiPINVOKE.THOST_FTDC_AOID_ModifyNoIDCard_get();
  public readonly static char THOST_FTDC_AOID_ApplyTradingCode = thosttraderapiPINVOKE.THOST_FTDC_AOID_ApplyTradingCode_get();
  public readonly static char THOST_FTDC_AOID_CancelTradingCode = thosttraderapiPINVOKE.THOST_FTDC_AOID_CancelTradingCode_get();
  public readonly static char THOST_FTDC_AOID_CancelInvestor = thosttraderapiPINVOKE.THOST_FTDC_AOID_CancelInvestor_get();
  public readonly static char THOST_FTDC_AOID_FreezeAccount = thosttraderapiPINVOKE.THOST_FTDC_AOID_FreezeAccount_get();
  public readonly static char THOST_FTDC_AOID_ActiveFreezeAccount = thosttraderapiPINVOKE.THOST_FTDC_AOID_ActiveFreezeAccount_get();
  public readonly static char THOST_FTDC_ASID_NoComplete = thosttraderapiPINVOKE.THOST_FTDC_ASID_NoComplete_get();
  public readonly static char THOST_FTDC_ASID_Submited = thosttraderapiPINVOKE.THOST_FTDC_ASID_Submited_get();
  public readonly static char THOST_FTDC_ASID_Checked = thosttraderapiPINVOKE.THOST_FTDC_ASID_Checked_get();
  public readonly static char THOST_FTDC_ASID_Refused = thosttraderapiPINVOKE.THOST_FTDC_ASID_Refused_get();
  public readonly static char THOST_FTDC_ASID_Deleted = thosttraderapiPINVOKE.THOST_FTDC_ASID_Deleted_get();
  public readonly static char THOST_FTDC_UOASM_ByAPI = thosttraderapiPINVOKE.THOST_FTDC_UOASM_ByAPI_get();
  public readonly static char THOST_FTDC_UOASM_ByFile = thosttraderapiPINVOKE.THOST_FTDC_UOASM_ByFile_get();
  /// <summary>
  /// The EvM_ fields come in two runs: ADD through Reverse, then the UOAA_ fields, then
  /// InvestorGroupFlow through InvestorCommRateModel. Placement in the file affects only
  /// initialization order, not which family a field belongs to.
  /// </summary>
  public readonly static char THOST_FTDC_EvM_ADD = thosttraderapiPINVOKE.THOST_FTDC_EvM_ADD_get();
  public readonly static char THOST_FTDC_EvM_UPDATE = thosttraderapiPINVOKE.THOST_FTDC_EvM_UPDATE_get();
  public readonly static char THOST_FTDC_EvM_DELETE = thosttraderapiPINVOKE.THOST_FTDC_EvM_DELETE_get();
  public readonly static char THOST_FTDC_EvM_CHECK = thosttraderapiPINVOKE.THOST_FTDC_EvM_CHECK_get();
  public readonly static char THOST_FTDC_EvM_COPY = thosttraderapiPINVOKE.THOST_FTDC_EvM_COPY_get();
  public readonly static char THOST_FTDC_EvM_CANCEL = thosttraderapiPINVOKE.THOST_FTDC_EvM_CANCEL_get();
  public readonly static char THOST_FTDC_EvM_Reverse = thosttraderapiPINVOKE.THOST_FTDC_EvM_Reverse_get();
  public readonly static char THOST_FTDC_UOAA_ASR = thosttraderapiPINVOKE.THOST_FTDC_UOAA_ASR_get();
  public readonly static char THOST_FTDC_UOAA_ASNR = thosttraderapiPINVOKE.THOST_FTDC_UOAA_ASNR_get();
  public readonly static char THOST_FTDC_UOAA_NSAR = thosttraderapiPINVOKE.THOST_FTDC_UOAA_NSAR_get();
  public readonly static char THOST_FTDC_UOAA_NSR = thosttraderapiPINVOKE.THOST_FTDC_UOAA_NSR_get();
  public readonly static char THOST_FTDC_EvM_InvestorGroupFlow = thosttraderapiPINVOKE.THOST_FTDC_EvM_InvestorGroupFlow_get();
  public readonly static char THOST_FTDC_EvM_InvestorRate = thosttraderapiPINVOKE.THOST_FTDC_EvM_InvestorRate_get();
  public readonly static char THOST_FTDC_EvM_InvestorCommRateModel = thosttraderapiPINVOKE.THOST_FTDC_EvM_InvestorCommRateModel_get();
  /// <summary>
  /// Names such as CL_Zero, CL_One and CL_Two do not make the fields digits. Converting one to an
  /// int by subtracting '0' yields whatever the native character implies, not necessarily the
  /// number in the name.
  /// </summary>
  public readonly static char THOST_FTDC_CL_Zero = thosttraderapiPINVOKE.THOST_FTDC_CL_Zero_get();
  public readonly static char THOST_FTDC_CL_One = thosttraderapiPINVOKE.THOST_FTDC_CL_One_get();
  public readonly static char THOST_FTDC_CL_Two = thosttraderapiPINVOKE.THOST_FTDC_CL_Two_get();
  public readonly static char THOST_FTDC_CHS_Init = thosttraderapiPINVOKE.THOST_FTDC_CHS_Init_get();
  public readonly static char THOST_FTDC_CHS_Checking = thosttraderapiPINVOKE.THOST_FTDC_CHS_Checking_get();
  public readonly static char THOST_FTDC_CHS_Checked = thosttraderapiPINVOKE.THOST_FTDC_CHS_Checked_get();
  public readonly static char THOST_FTDC_CHS_Refuse = thosttraderapiPINVOKE.THOST_FTDC_CHS_Refuse_get();
  public readonly static char THOST_FTDC_CHS_Cancel = thosttraderapiPINVOKE.THOST_FTDC_CHS_Cancel_get();
  public readonly static char THOST_FTDC_CHU_Unused = thosttraderapiPINVOKE.THOST_FTDC_CHU_Unused_get();
  public readonly static char THOST_FTDC_CHU_Used = thosttraderapiPINVOKE.THOST_FTDC_CHU_Used_get();
  public readonly static char THOST_FTDC_CHU_Fail = thosttraderapiPINVOKE.THOST_FTDC_CHU_Fail_get();
  public readonly static char THOST_FTDC_BAO_ByAccProperty = thosttraderapiPINVOKE.THOST_FTDC_BAO_ByAccProperty_get();
  public readonly static char THOST_FTDC_BAO_ByFBTransfer = thosttraderapiPINVOKE.THOST_FTDC_BAO_ByFBTransfer_get();
  public readonly static char THOST_FTDC_MBTS_ByInstrument = thosttraderapiPINVOKE.THOST_FTDC_MBTS_ByInstrument_get();
  public readonly static char THOST_FTDC_MBTS_ByDayInsPrc = thosttraderapiPINVOKE.THOST_FTDC_MBTS_ByDayInsPrc_get();
  public readonly static char THOST_FTDC_MBTS_ByDayIns = thosttraderapiPINVOKE.THOST_FTDC_MBTS_ByDayIns_get();
  public readonly static char THOST_FTDC_OTP_NONE = thosttraderapiPINVOKE.THOST_FTDC_OTP_NONE_get();
  public readonly static char THOST_FTDC_OTP_TOTP = thosttraderapiPINVOKE.THOST_FTDC_OTP_TOTP_get();
  public readonly static char THOST_FTDC_OTPS_Unused = thosttraderapiPINVOKE.THOST_FTDC_OTPS_Unused_get();
  public readonly static char THOST_FTDC_OTPS_Used = thosttraderapiPINVOKE.THOST_FTDC_OTPS_Used_get();
  public readonly static char THOST_FTDC_OTPS_Disuse = thosttraderapiPINVOKE.THOST_FTDC_OTPS_Disuse_get();
  public readonly static char THOST_FTDC_BUT_Investor = thosttraderapiPINVOKE.THOST_FTDC_BUT_Investor_get();
  public readonly static char THOST_FTDC_BUT_BrokerUser = thosttraderapiPINVOKE.THOST_FTDC_BUT_BrokerUser_get();
  public readonly static char THOST_FTDC_FUTT_Commodity = thosttraderapiPINVOKE.THOST_FTDC_FUTT_Commodity_get();
  public readonly static char THOST_FTDC_FUTT_Financial = thosttraderapiPINVOKE.THOST_FTDC_FUTT_Financial_get();
  public readonly static char THOST_FTDC_FET_Restriction = thosttraderapiPINVOKE.THOST_FTDC_FET_Restriction_get();
  public readonly static char THOST_FTDC_FET_TodayRestriction = thosttraderapiPINVOKE.THOST_FTDC_FET_TodayRestriction_get();
  public readonly static char THOST_FTDC_FET_Transfer = thosttraderapiPINVOKE.THOST_FTDC_FET_Transfer_get();
  public readonly static char THOST_FTDC_FET_Credit = thosttraderapiPINVOKE.THOST_FTDC_FET_Credit_get();
  public readonly static char THOST_FTDC_FET_InvestorWithdrawAlm = thosttraderapiPINVOKE.THOST_FTDC_FET_InvestorWithdrawAlm_get();
  public readonly static char THOST_FTDC_FET_BankRestriction = thosttraderapiPINVOKE.THOST_FTDC_FET_BankRestriction_get();
  public readonly static char THOST_FTDC_FET_Accountregister = thosttraderapiPINVOKE.THOST_FTDC_FET_Accountregister_get();
  public readonly static char THOST_FTDC_FET_ExchangeFundIO = thosttraderapiPINVOKE.THOST_FTDC_FET_ExchangeFundIO_get();
  public readonly static char THOST_FTDC_FET_InvestorFundIO = thosttraderapiPINVOKE.THOST_FTDC_FET_InvestorFundIO_get();
  public readonly static char THOST_FTDC_AST_FBTransfer = thosttraderapiPINVOKE.THOST_FTDC_AST_FBTransfer_get();
  public readonly static char THOST_FTDC_AST_ManualEntry = thosttraderapiPINVOKE.THOST_FTDC_AST_ManualEntry_get();
  public readonly static char THOST_FTDC_CST_UnifyAccount = thosttraderapiPINVOKE.THOST_FTDC_CST_UnifyAccount_get();
  public readonly static char THOST_FTDC_CST_ManualEntry = thosttraderapiPINVOKE.THOST_FTDC_CST_ManualEntry_get();
  public readonly static char THOST_FTDC_UR_All = thosttraderapiPINVOKE.THOST_FTDC_UR_All_get();
  public readonly static char THOST_FTDC_UR_Single = thosttraderapiPINVOKE.THOST_FTDC_UR_Single_get();
  public readonly static char THOST_FTDC_BG_Investor = thosttraderapiPINVOKE.THOST_FTDC_BG_Investor_get();
  public readonly static char THOST_FTDC_BG_Group = thosttraderapiPINVOKE.THOST_FTDC_BG_Group_get();
  public readonly static char THOST_FTDC_TSSM_Instrument = thosttraderapiPINVOKE.THOST_FTDC_TSSM_Instrument_get();
  public readonly static char THOST_FTDC_TSSM_Product = thosttraderapiPINVOKE.THOST_FTDC_TSSM_Product_get();
  public readonly static char THOST_FTDC_TSSM_Exchange = thosttraderapiPINVOKE.THOST_FTDC_TSSM_Exchange_get();
  public readonly static char THOST_FTDC_ESM_Relative = thosttraderapiPINVOKE.THOST_FTDC_ESM_Relative_get();
  public readonly static char THOST_FTDC_ESM_Typical = thosttraderapiPINVOKE.THOST_FTDC_ESM_Typical_get();
  public readonly static char THOST_FTDC_RIR_All = thosttraderapiPINVOKE.THOST_FTDC_RIR_All_get();
  public readonly static char THOST_FTDC_RIR_Model = thosttraderapiPINVOKE.THOST_FTDC_RIR_Model_get();
  public readonly static char THOST_FTDC_RIR_Single = thosttraderapiPINVOKE.THOST_FTDC_RIR_Single_get();
  /// <summary>
  /// THOST_FTDC_SDS_Initialize, Settlementing and Settlemented share the SDS_ prefix with
  /// THOST_FTDC_SDS_Readable, Reading, Readend and OptErr further down. These are seven independent
  /// fields in two groups.
  /// </summary>
  public readonly static char THOST_FTDC_SDS_Initialize = thosttraderapiPINVOKE.THOST_FTDC_SDS_Initialize_get();
  public readonly static char THOST_FTDC_SDS_Settlementing = thosttraderapiPINVOKE.THOST_FTDC_SDS_Settlementing_get();
  public readonly static char THOST_FTDC_SDS_Settlemented = thosttraderapiPINVOKE.THOST_FTDC_SDS_Settlemented_get();
  public readonly static char THOST_FTDC_TSRC_NORMAL = thosttraderapiPINVOKE.THOST_FTDC_TSRC_NORMAL_get();
  public readonly static char THOST_FTDC_TSRC_QUERY = thosttraderapiPINVOKE.THOST_FTDC_TSRC_QUERY_get();
  public readonly static char THOST_FTDC_FSM_Product = thosttraderapiPINVOKE.THOST_FTDC_FSM_Product_get();
  public readonly static char THOST_FTDC_FSM_Exchange = thosttraderapiPINVOKE.THOST_FTDC_FSM_Exchange_get();
  public readonly static char THOST_FTDC_FSM_All = thosttraderapiPINVOKE.THOST_FTDC_FSM_All_get();
  public readonly static char THOST_FTDC_BIR_Property = thosttraderapiPINVOKE.THOST_FTDC_BIR_Property_get();
  public readonly static char THOST_FTDC_BIR_All = thosttraderapiPINVOKE.THOST_FTDC_BIR_All_get();
  public readonly static char THOST_FTDC_PIR_All = thosttraderapiPINVOKE.THOST_FTDC_PIR_All_get();
  public readonly static char THOST_FTDC_PIR_Property = thosttraderapiPINVOKE.THOST_FTDC_PIR_Property_get();
  public readonly static char THOST_FTDC_PIR_Single = thosttraderapiPINVOKE.THOST_FTDC_PIR_Single_get();
  public readonly static char THOST_FTDC_FIS_NoCreate = thosttraderapiPINVOKE.THOST_FTDC_FIS_NoCreate_get();
  public readonly static char THOST_FTDC_FIS_Created = thosttraderapiPINVOKE.THOST_FTDC_FIS_Created_get();
  public readonly static char THOST_FTDC_FIS_Failed = thosttraderapiPINVOKE.THOST_FTDC_FIS_Failed_get();
  public readonly static char THOST_FTDC_FGS_FileTransmit = thosttraderapiPINVOKE.THOST_FTDC_FGS_FileTransmit_get();
  public readonly static char THOST_FTDC_FGS_FileGen = thosttraderapiPINVOKE.THOST_FTDC_FGS_FileGen_get();
  public readonly static char THOST_FTDC_SoM_Add = thosttraderapiPINVOKE.THOST_FTDC_SoM_Add_get();
  public readonly static char THOST_FTDC_SoM_Update = thosttraderapiPINVOKE.THOST_FTDC_SoM_Update_get();
  public readonly static char THOST_FTDC_SoM_Delete = thosttraderapiPINVOKE.THOST_FTDC_SoM_Delete_get();
  public readonly static char THOST_FTDC_SoM_Copy = thosttraderapiPINVOKE.THOST_FTDC_SoM_Copy_get();
  public readonly static char THOST_FTDC_SoM_AcTive = thosttraderapiPINVOKE.THOST_FTDC_SoM_AcTive_get();
  public readonly static char THOST_FTDC_SoM_CanCel = thosttraderapiPINVOKE.THOST_FTDC_SoM_CanCel_get();
  public readonly static char THOST_FTDC_SoM_ReSet = thosttraderapiPINVOKE.THOST_FTDC_SoM_ReSet_get();
  public readonly static char THOST_FTDC_SoT_UpdatePassword = thosttraderapiPINVOKE.THOST_FTDC_SoT_UpdatePassword_get();
  public readonly static char THOST_FTDC_SoT_UserDepartment = thosttraderapiPINVOKE.THOST_FTDC_SoT_UserDepartment_get();
  public readonly static char THOST_FTDC_SoT_RoleManager = thosttraderapiPINVOKE.THOST_FTDC_SoT_RoleManager_get();
  public readonly static char THOST_FTDC_SoT_RoleFunction = thosttraderapiPINVOKE.THOST_FTDC_SoT_RoleFunction_get();
  public readonly static char THOST_FTDC_SoT_BaseParam = thosttraderapiPINVOKE.THOST_FTDC_SoT_BaseParam_get();
  public readonly static char THOST_FTDC_SoT_SetUserID = thosttraderapiPINVOKE.THOST_FTDC_SoT_SetUserID_get();
  public readonly static char THOST_FTDC_SoT_SetUserRole = thosttraderapiPINVOKE.THOST_FTDC_SoT_SetUserRole_get();
  public readonly static char THOST_FTDC_SoT_UserIpRestriction = thosttraderapiPINVOKE.THOST_FTDC_SoT_UserIpRestriction_get();
  public readonly static char THOST_FTDC_SoT_DepartmentManager = thosttraderapiPINVOKE.THOST_FTDC_SoT_DepartmentManager_get();
  public readonly static char THOST_FTDC_SoT_DepartmentCopy = thosttraderapiPINVOKE.THOST_FTDC_SoT_DepartmentCopy_get();
  public readonly static char THOST_FTDC_SoT_Tradingcode = thosttraderapiPINVOKE.THOST_FTDC_SoT_Tradingcode_get();
  public readonly static char THOST_FTDC_SoT_InvestorStatus = thosttraderapiPINVOKE.THOST_FTDC_SoT_InvestorStatus_get();
  public readonly static char THOST_FTDC_SoT_InvestorAuthority = thosttraderapiPINVOKE.THOST_FTDC_SoT_InvestorAuthority_get();
  public readonly static char THOST_FTDC_SoT_PropertySet = thosttraderapiPINVOKE.THOST_FTDC_SoT_PropertySet_get();
  public readonly static char THOST_FTDC_SoT_ReSetInvestorPasswd = thosttraderapiPINVOKE.THOST_FTDC_SoT_ReSetInvestorPasswd_get();
  public readonly static char THOST_FTDC_SoT_InvestorPersonalityInfo = thosttraderapiPINVOKE.THOST_FTDC_SoT_InvestorPersonalityInfo_get();
  public readonly static char THOST_FTDC_CSRCQ_Current = thosttraderapiPINVOKE.THOST_FTDC_CSRCQ_Current_get();
  public readonly static char THOST_FTDC_CSRCQ_History = thosttraderapiPINVOKE.THOST_FTDC_CSRCQ_History_get();
  public readonly static char THOST_FTDC_FRS_Normal = thosttraderapiPINVOKE.THOST_FTDC_FRS_Normal_get();
  public readonly static char THOST_FTDC_FRS_Freeze = thosttraderapiPINVOKE.THOST_FTDC_FRS_Freeze_get();
  public readonly static char THOST_FTDC_STST_Standard = thosttraderapiPINVOKE.THOST_FTDC_STST_Standard_get();
  public readonly static char THOST_FTDC_STST_NonStandard = thosttraderapiPINVOKE.THOST_FTDC_STST_NonStandard_get();
  public readonly static char THOST_FTDC_RPT_Freeze = thosttraderapiPINVOKE.THOST_FTDC_RPT_Freeze_get();
  public readonly static char THOST_FTDC_RPT_FreezeActive = thosttraderapiPINVOKE.THOST_FTDC_RPT_FreezeActive_get();
  public readonly static char THOST_FTDC_RPT_OpenLimit = thosttraderapiPINVOKE.THOST_FTDC_RPT_OpenLimit_get();
  public readonly static char THOST_FTDC_RPT_RelieveOpenLimit = thosttraderapiPINVOKE.THOST_FTDC_RPT_RelieveOpenLimit_get();
  public readonly static char THOST_FTDC_AMLDS_Normal = thosttraderapiPINVOKE.THOST_FTDC_AMLDS_Normal_get();
  public readonly static char THOST_FTDC_AMLDS_Deleted = thosttraderapiPINVOKE.THOST_FTDC_AMLDS_Deleted_get();
  public readonly static char THOST_FTDC_AMLCHS_Init = thosttraderapiPINVOKE.THOST_FTDC_AMLCHS_Init_get();
  public readonly static char THOST_FTDC_AMLCHS_Checking = thosttraderapiPINVOKE.THOST_FTDC_AMLCHS_Checking_get();
  public readonly static char THOST_FTDC_AMLCHS_Checked = thosttraderapiPINVOKE.THOST_FTDC_AMLCHS_Checked_get();
  public readonly static char THOST_FTDC_AMLCHS_RefuseReport = thosttraderapiPINVOKE.THOST_FTDC_AMLCHS_RefuseReport_get();
  public readonly static char THOST_FTDC_AMLDT_DrawDay = thosttraderapiPINVOKE.THOST_FTDC_AMLDT_DrawDay_get();
  public readonly static char THOST_FTDC_AMLDT_TouchDay = thosttraderapiPINVOKE.THOST_FTDC_AMLDT_TouchDay_get();
  /// <summary>
  /// The four AMLCL_CheckLevel fields follow the same rule as the RL_Level run: their order by
  /// level exists only in their names.
  /// </summary>
  public readonly static char THOST_FTDC_AMLCL_CheckLevel0 = thosttraderapiPINVOKE.THOST_FTDC_AMLCL_CheckLevel0_get();
  public readonly static char THOST_FTDC_AMLCL_CheckLevel1 = thosttraderapiPINVOKE.THOST_FTDC_AMLCL_CheckLevel1_get();
  public readonly static char THOST_FTDC_AMLCL_CheckLevel2 = thosttraderapiPINVOKE.THOST_FTDC_AMLCL_CheckLevel2_get();
  public readonly static char THOST_FTDC_AMLCL_CheckLevel3 = thosttraderapiPINVOKE.THOST_FTDC_AMLCL_CheckLevel3_get();
  public readonly static char THOST_FTDC_EFT_CSV = thosttraderapiPINVOKE.THOST_FTDC_EFT_CSV_get();
  public readonly static char THOST_FTDC_EFT_EXCEL = thosttraderapiPINVOKE.THOST_FTDC_EFT_EXCEL_get();
  public readonly static char THOST_FTDC_EFT_DBF = thosttraderapiPINVOKE.THOST_FTDC_EFT_DBF_get();
  public readonly static char THOST_FTDC_SMT_Before = thosttraderapiPINVOKE.THOST_FTDC_SMT_Before_get();
  public readonly static char THOST_FTDC_SMT_Settlement = thosttraderapiPINVOKE.THOST_FTDC_SMT_Settlement_get();
  public readonly static char THOST_FTDC_SMT_After = thosttraderapiPINVOKE.THOST_FTDC_SMT_After_get();
  public readonly static char THOST_FTDC_SMT_Settlemented = thosttraderapiPINVOKE.THOST_FTDC_SMT_Settlemented_get();
  public readonly static char THOST_FTDC_SML_Must = thosttraderapiPINVOKE.THOST_FTDC_SML_Must_get();
  public readonly static char THOST_FTDC_SML_Alarm = thosttraderapiPINVOKE.THOST_FTDC_SML_Alarm_get();
  public readonly static char THOST_FTDC_SML_Prompt = thosttraderapiPINVOKE.THOST_FTDC_SML_Prompt_get();
  public readonly static char THOST_FTDC_SML_Ignore = thosttraderapiPINVOKE.THOST_FTDC_SML_Ignore_get();
  public readonly static char THOST_FTDC_SMG_Exhcange = thosttraderapiPINVOKE.THOST_FTDC_SMG_Exhcange_get();
  public readonly static char THOST_FTDC_SMG_ASP = thosttraderapiPINVOKE.THOST_FTDC_SMG_ASP_get();
  public readonly static char THOST_FTDC_SMG_CSRC = thosttraderapiPINVOKE.THOST_FTDC_SMG_CSRC_get();
  public readonly static char THOST_FTDC_LUT_Repeatable = thosttraderapiPINVOKE.THOST_FTDC_LUT_Repeatable_get();
  public readonly static char THOST_FTDC_LUT_Unrepeatable = thosttraderapiPINVOKE.THOST_FTDC_LUT_Unrepeatable_get();
  public readonly static char THOST_FTDC_DAR_Settle = thosttraderapiPINVOKE.THOST_FTDC_DAR_Settle_get();
  public readonly static char THOST_FTDC_DAR_Exchange = thosttraderapiPINVOKE.THOST_FTDC_DAR_Exchange_get();
  public readonly static char THOST_FTDC_DAR_CSRC = thosttraderapiPINVOKE.THOST_FTDC_DAR_CSRC_get();
  /// <summary>
  /// The MGT_ and MRT_ runs each have three fields, with names built on Exch, Instr or Investor and
  /// a Trade variant. They are separate getters, so an MGT_ value is not interchangeable with an
  /// MRT_ value.
  /// </summary>
  public readonly static char THOST_FTDC_MGT_ExchMarginRate = thosttraderapiPINVOKE.THOST_FTDC_MGT_ExchMarginRate_get();
  public readonly static char THOST_FTDC_MGT_InstrMarginRate = thosttraderapiPINVOKE.THOST_FTDC_MGT_InstrMarginRate_get();
  public readonly static char THOST_FTDC_MGT_InstrMarginRateTrade = thosttraderapiPINVOKE.THOST_FTDC_MGT_InstrMarginRateTrade_get();
  public readonly static char THOST_FTDC_ACT_Intraday = thosttraderapiPINVOKE.THOST_FTDC_ACT_Intraday_get();
  public readonly static char THOST_FTDC_ACT_Long = thosttraderapiPINVOKE.THOST_FTDC_ACT_Long_get();
  public readonly static char THOST_FTDC_MRT_Exchange = thosttraderapiPINVOKE.THOST_FTDC_MRT_Exchange_get();
  public readonly static char THOST_FTDC_MRT_Investor = thosttraderapiPINVOKE.THOST_FTDC_MRT_Investor_get();
  public readonly static char THOST_FTDC_MRT_InvestorTrade = thosttraderapiPINVOKE.THOST_FTDC_MRT_InvestorTrade_get();
  public readonly static char THOST_FTDC_BUS_UnBak = thosttraderapiPINVOKE.THOST_FTDC_BUS_UnBak_get();
  public readonly static char THOST_FTDC_BUS_BakUp = thosttraderapiPINVOKE.THOST_FTDC_BUS_BakUp_get();
  public readonly static char THOST_FTDC_BUS_BakUped = thosttraderapiPINVOKE.THOST_FTDC_BUS_BakUped_get();
  public readonly static char THOST_FTDC_BUS_BakFail = thosttraderapiPINVOKE.THOST_FTDC_BUS_BakFail_get();
  public readonly static char THOST_FTDC_SIS_UnInitialize = thosttraderapiPINVOKE.THOST_FTDC_SIS_UnInitialize_get();
  public readonly static char THOST_FTDC_SIS_Initialize = thosttraderapiPINVOKE.THOST_FTDC_SIS_Initialize_get();
  public readonly static char THOST_FTDC_SIS_Initialized = thosttraderapiPINVOKE.THOST_FTDC_SIS_Initialized_get();
  public readonly static char THOST_FTDC_SRS_NoCreate = thosttraderapiPINVOKE.THOST_FTDC_SRS_NoCreate_get();
  public readonly static char THOST_FTDC_SRS_Create = thosttraderapiPINVOKE.THOST_FTDC_SRS_Create_get();
  public readonly static char THOST_FTDC_SRS_Created = thosttraderapiPINVOKE.THOST_FTDC_SRS_Created_get();
  public readonly static char THOST_FTDC_SRS_CreateFail = thosttraderapiPINVOKE.THOST_FTDC_SRS_CreateFail_get();
  public readonly static char THOST_FTDC_SSS_UnSaveData = thosttraderapiPINVOKE.THOST_FTDC_SSS_UnSaveData_get();
  public readonly static char THOST_FTDC_SSS_SaveDatad = thosttraderapiPINVOKE.THOST_FTDC_SSS_SaveDatad_get();
  public readonly static char THOST_FTDC_SAS_UnArchived = thosttraderapiPINVOKE.THOST_FTDC_SAS_UnArchived_get();
  public readonly static char THOST_FTDC_SAS_Archiving = thosttraderapiPINVOKE.THOST_FTDC_SAS_Archiving_get();
  public readonly static char THOST_FTDC_SAS_Archived = thosttraderapiPINVOKE.THOST_FTDC_SAS_Archived_get();
  public readonly static char THOST_FTDC_SAS_ArchiveFail = thosttraderapiPINVOKE.THOST_FTDC_SAS_ArchiveFail_get();
  public readonly static char THOST_FTDC_CTPT_Unkown = thosttraderapiPINVOKE.THOST_FTDC_CTPT_Unkown_get();
  public readonly static char THOST_FTDC_CTPT_MainCenter = thosttraderapiPINVOKE.THOST_FTDC_CTPT_MainCenter_get();
  public readonly static char THOST_FTDC_CTPT_BackUp = thosttraderapiPINVOKE.THOST_FTDC_CTPT_BackUp_get();
  public readonly static char THOST_FTDC_CDT_Normal = thosttraderapiPINVOKE.THOST_FTDC_CDT_Normal_get();
  public readonly static char THOST_FTDC_CDT_SpecFirst = thosttraderapiPINVOKE.THOST_FTDC_CDT_SpecFirst_get();
  public readonly static char THOST_FTDC_MFUR_None = thosttraderapiPINVOKE.THOST_FTDC_MFUR_None_get();
  public readonly static char THOST_FTDC_MFUR_Margin = thosttraderapiPINVOKE.THOST_FTDC_MFUR_Margin_get();
  public readonly static char THOST_FTDC_MFUR_All = thosttraderapiPINVOKE.THOST_FTDC_MFUR_All_get();
  public readonly static char THOST_FTDC_MFUR_CNY3 = thosttraderapiPINVOKE.THOST_FTDC_MFUR_CNY3_get();
  public readonly static char THOST_FTDC_SPT_CzceHedge = thosttraderapiPINVOKE.THOST_FTDC_SPT_CzceHedge_get();
  public readonly static char THOST_FTDC_SPT_IneForeignCurrency = thosttraderapiPINVOKE.THOST_FTDC_SPT_IneForeignCurrency_get();
  public readonly static char THOST_FTDC_SPT_DceOpenClose = thosttraderapiPINVOKE.THOST_FTDC_SPT_DceOpenClose_get();
  public readonly static char THOST_FTDC_FMT_Mortgage = thosttraderapiPINVOKE.THOST_FTDC_FMT_Mortgage_get();
  public readonly static char THOST_FTDC_FMT_Redemption = thosttraderapiPINVOKE.THOST_FTDC_FMT_Redemption_get();
  public readonly static char THOST_FTDC_ASPI_BaseMargin = thosttraderapiPINVOKE.THOST_FTDC_ASPI_BaseMargin_get();
  public readonly static char THOST_FTDC_ASPI_LowestInterest = thosttraderapiPINVOKE.THOST_FTDC_ASPI_LowestInterest_get();
  public readonly static char THOST_FTDC_FMD_In = thosttraderapiPINVOKE.THOST_FTDC_FMD_In_get();
  public readonly static char THOST_FTDC_FMD_Out = thosttraderapiPINVOKE.THOST_FTDC_FMD_Out_get();
  /// <summary>
  /// THOST_FTDC_BT_Profit, Loss and Other are the third group under the BT_ prefix. Sharing a
  /// prefix with THOST_FTDC_BT_Trade and THOST_FTDC_BT_Request does not put them in the same set.
  /// </summary>
  public readonly static char THOST_FTDC_BT_Profit = thosttraderapiPINVOKE.THOST_FTDC_BT_Profit_get();
  public readonly static char THOST_FTDC_BT_Loss = thosttraderapiPINVOKE.THOST_FTDC_BT_Loss_get();
  public readonly static char THOST_FTDC_BT_Other = thosttraderapiPINVOKE.THOST_FTDC_BT_Other_get();
  public readonly static char THOST_FTDC_SST_Manual = thosttraderapiPINVOKE.THOST_FTDC_SST_Manual_get();
  public readonly static char THOST_FTDC_SST_Automatic = thosttraderapiPINVOKE.THOST_FTDC_SST_Automatic_get();
  public readonly static char THOST_FTDC_CED_Settlement = thosttraderapiPINVOKE.THOST_FTDC_CED_Settlement_get();
  public readonly static char THOST_FTDC_CED_Sale = thosttraderapiPINVOKE.THOST_FTDC_CED_Sale_get();
  public readonly static char THOST_FTDC_CSS_Entry = thosttraderapiPINVOKE.THOST_FTDC_CSS_Entry_get();
  public readonly static char THOST_FTDC_CSS_Approve = thosttraderapiPINVOKE.THOST_FTDC_CSS_Approve_get();
  public readonly static char THOST_FTDC_CSS_Refuse = thosttraderapiPINVOKE.THOST_FTDC_CSS_Refuse_get();
  public readonly static char THOST_FTDC_CSS_Revoke = thosttraderapiPINVOKE.THOST_FTDC_CSS_Revoke_get();
  public readonly static char THOST_FTDC_CSS_Send = thosttraderapiPINVOKE.THOST_FTDC_CSS_Send_get();
  public readonly static char THOST_FTDC_CSS_Success = thosttraderapiPINVOKE.THOST_FTDC_CSS_Success_get();
  public readonly static char THOST_FTDC_CSS_Failure = thosttraderapiPINVOKE.THOST_FTDC_CSS_Failure_get();
  public readonly static char THOST_FTDC_REQF_NoSend = thosttraderapiPINVOKE.THOST_FTDC_REQF_NoSend_get();
  public readonly static char THOST_FTDC_REQF_SendSuccess = thosttraderapiPINVOKE.THOST_FTDC_REQF_SendSuccess_get();
  public readonly static char THOST_FTDC_REQF_SendFailed = thosttraderapiPINVOKE.THOST_FTDC_REQF_SendFailed_get();
  public readonly static char THOST_FTDC_REQF_WaitReSend = thosttraderapiPINVOKE.THOST_FTDC_REQF_WaitReSend_get();
  public readonly static char THOST_FTDC_RESF_Success = thosttraderapiPINVOKE.THOST_FTDC_RESF_Success_get();
  public readonly static char THOST_FTDC_RESF_InsuffiCient = thosttraderapiPINVOKE.THOST_FTDC_RESF_InsuffiCient_get();
  public readonly static char THOST_FTDC_RESF_UnKnown = thosttraderapiPINVOKE.THOST_FTDC_RESF_UnKnown_get();
  public readonly static char THOST_FTDC_EXS_Before = thosttraderapiPINVOKE.THOST_FTDC_EXS_Before_get();
  public readonly static char THOST_FTDC_EXS_After = thosttraderapiPINVOKE.THOST_FTDC_EXS_After_get();
  public readonly static char THOST_FTDC_CR_Domestic = thosttraderapiPINVOKE.THOST_FTDC_CR_Domestic_get();
  public readonly static char THOST_FTDC_CR_GMT = thosttraderapiPINVOKE.THOST_FTDC_CR_GMT_get();
  public readonly static char THOST_FTDC_CR_Foreign = thosttraderapiPINVOKE.THOST_FTDC_CR_Foreign_get();
  public readonly static char THOST_FTDC_HB_No = thosttraderapiPINVOKE.THOST_FTDC_HB_No_get();
  public readonly static char THOST_FTDC_HB_Yes = thosttraderapiPINVOKE.THOST_FTDC_HB_Yes_get();
  /// <summary>
  /// THOST_FTDC_SM_Normal, Emerge and Restore are the second SM_ group. Initialization assigns them
  /// long after SM_Non and its neighbours, but that ordering has no effect on their values.
  /// </summary>
  public readonly static char THOST_FTDC_SM_Normal = thosttraderapiPINVOKE.THOST_FTDC_SM_Normal_get();
  public readonly static char THOST_FTDC_SM_Emerge = thosttraderapiPINVOKE.THOST_FTDC_SM_Emerge_get();
  public readonly static char THOST_FTDC_SM_Restore = thosttraderapiPINVOKE.THOST_FTDC_SM_Restore_get();
  public readonly static char THOST_FTDC_TPT_Full = thosttraderapiPINVOKE.THOST_FTDC_TPT_Full_get();
  public readonly static char THOST_FTDC_TPT_Increment = thosttraderapiPINVOKE.THOST_FTDC_TPT_Increment_get();
  public readonly static char THOST_FTDC_TPT_BackUp = thosttraderapiPINVOKE.THOST_FTDC_TPT_BackUp_get();
  public readonly static char THOST_FTDC_LM_Trade = thosttraderapiPINVOKE.THOST_FTDC_LM_Trade_get();
  public readonly static char THOST_FTDC_LM_Transfer = thosttraderapiPINVOKE.THOST_FTDC_LM_Transfer_get();
  public readonly static char THOST_FTDC_CPT_Instrument = thosttraderapiPINVOKE.THOST_FTDC_CPT_Instrument_get();
  public readonly static char THOST_FTDC_CPT_Margin = thosttraderapiPINVOKE.THOST_FTDC_CPT_Margin_get();
  public readonly static char THOST_FTDC_HT_Yes = thosttraderapiPINVOKE.THOST_FTDC_HT_Yes_get();
  public readonly static char THOST_FTDC_HT_No = thosttraderapiPINVOKE.THOST_FTDC_HT_No_get();
  public readonly static char THOST_FTDC_AMT_Bank = thosttraderapiPINVOKE.THOST_FTDC_AMT_Bank_get();
  public readonly static char THOST_FTDC_AMT_Securities = thosttraderapiPINVOKE.THOST_FTDC_AMT_Securities_get();
  public readonly static char THOST_FTDC_AMT_Fund = thosttraderapiPINVOKE.THOST_FTDC_AMT_Fund_get();
  public readonly static char THOST_FTDC_AMT_Insurance = thosttraderapiPINVOKE.THOST_FTDC_AMT_Insurance_get();
  public readonly static char THOST_FTDC_AMT_Trust = thosttraderapiPINVOKE.THOST_FTDC_AMT_Trust_get();
  public readonly static char THOST_FTDC_AMT_Other = thosttraderapiPINVOKE.THOST_FTDC_AMT_Other_get();
  public readonly static char THOST_FTDC_CFIOT_FundIO = thosttraderapiPINVOKE.THOST_FTDC_CFIOT_FundIO_get();
  public readonly static char THOST_FTDC_CFIOT_SwapCurrency = thosttraderapiPINVOKE.THOST_FTDC_CFIOT_SwapCurrency_get();
  public readonly static char THOST_FTDC_CAT_Futures = thosttraderapiPINVOKE.THOST_FTDC_CAT_Futures_get();
  public readonly static char THOST_FTDC_CAT_AssetmgrFuture = thosttraderapiPINVOKE.THOST_FTDC_CAT_AssetmgrFuture_get();
  public readonly static char THOST_FTDC_CAT_AssetmgrTrustee = thosttraderapiPINVOKE.THOST_FTDC_CAT_AssetmgrTrustee_get();
  public readonly static char THOST_FTDC_CAT_AssetmgrTransfer = thosttraderapiPINVOKE.THOST_FTDC_CAT_AssetmgrTransfer_get();
  public readonly static char THOST_FTDC_LT_Chinese = thosttraderapiPINVOKE.THOST_FTDC_LT_Chinese_get();
  public readonly static char THOST_FTDC_LT_English = thosttraderapiPINVOKE.THOST_FTDC_LT_English_get();
  public readonly static char THOST_FTDC_AMCT_Person = thosttraderapiPINVOKE.THOST_FTDC_AMCT_Person_get();
  public readonly static char THOST_FTDC_AMCT_Organ = thosttraderapiPINVOKE.THOST_FTDC_AMCT_Organ_get();
  public readonly static char THOST_FTDC_AMCT_SpecialOrgan = thosttraderapiPINVOKE.THOST_FTDC_AMCT_SpecialOrgan_get();
  public readonly static char THOST_FTDC_ASST_Futures = thosttraderapiPINVOKE.THOST_FTDC_ASST_Futures_get();
  public readonly static char THOST_FTDC_ASST_SpecialOrgan = thosttraderapiPINVOKE.THOST_FTDC_ASST_SpecialOrgan_get();
  public readonly static char THOST_FTDC_CIT_HasExch = thosttraderapiPINVOKE.THOST_FTDC_CIT_HasExch_get();
  public readonly static char THOST_FTDC_CIT_HasATP = thosttraderapiPINVOKE.THOST_FTDC_CIT_HasATP_get();
  public readonly static char THOST_FTDC_CIT_HasDiff = thosttraderapiPINVOKE.THOST_FTDC_CIT_HasDiff_get();
  public readonly static char THOST_FTDC_DT_HandDeliv = thosttraderapiPINVOKE.THOST_FTDC_DT_HandDeliv_get();
  public readonly static char THOST_FTDC_DT_PersonDeliv = thosttraderapiPINVOKE.THOST_FTDC_DT_PersonDeliv_get();
  public readonly static char THOST_FTDC_MMSA_NO = thosttraderapiPINVOKE.THOST_FTDC_MMSA_NO_get();
  public readonly static char THOST_FTDC_MMSA_YES = thosttraderapiPINVOKE.THOST_FTDC_MMSA_YES_get();
  public readonly static char THOST_FTDC_CACT_Person = thosttraderapiPINVOKE.THOST_FTDC_CACT_Person_get();
  public readonly static char THOST_FTDC_CACT_Company = thosttraderapiPINVOKE.THOST_FTDC_CACT_Company_get();
  public readonly static char THOST_FTDC_CACT_Other = thosttraderapiPINVOKE.THOST_FTDC_CACT_Other_get();
  public readonly static char THOST_FTDC_UOAAT_Futures = thosttraderapiPINVOKE.THOST_FTDC_UOAAT_Futures_get();
  public readonly static char THOST_FTDC_UOAAT_SpecialOrgan = thosttraderapiPINVOKE.THOST_FTDC_UOAAT_SpecialOrgan_get();
  /// <summary>
  /// THOST_FTDC_DEN_Buy and Sell are followed by the OFEN_, HFEN_, FIOTEN_, FTEN_, FDEN_ and FMDEN_
  /// runs. Each repeats names from earlier runs without the EN suffix, and all of them are filled
  /// by their own getters.
  /// </summary>
  public readonly static char THOST_FTDC_DEN_Buy = thosttraderapiPINVOKE.THOST_FTDC_DEN_Buy_get();
  public readonly static char THOST_FTDC_DEN_Sell = thosttraderapiPINVOKE.THOST_FTDC_DEN_Sell_get();
  public readonly static char THOST_FTDC_OFEN_Open = thosttraderapiPINVOKE.THOST_FTDC_OFEN_Open_get();
  public readonly static char THOST_FTDC_OFEN_Close = thosttraderapiPINVOKE.THOST_FTDC_OFEN_Close_get();
  public readonly static char THOST_FTDC_OFEN_ForceClose = thosttraderapiPINVOKE.THOST_FTDC_OFEN_ForceClose_get();
  public readonly static char THOST_FTDC_OFEN_CloseToday = thosttraderapiPINVOKE.THOST_FTDC_OFEN_CloseToday_get();
  public readonly static char THOST_FTDC_OFEN_CloseYesterday = thosttraderapiPINVOKE.THOST_FTDC_OFEN_CloseYesterday_get();
  public readonly static char THOST_FTDC_OFEN_ForceOff = thosttraderapiPINVOKE.THOST_FTDC_OFEN_ForceOff_get();
  public readonly static char THOST_FTDC_OFEN_LocalForceClose = thosttraderapiPINVOKE.THOST_FTDC_OFEN_LocalForceClose_get();
  public readonly static char THOST_FTDC_HFEN_Speculation = thosttraderapiPINVOKE.THOST_FTDC_HFEN_Speculation_get();
  public readonly static char THOST_FTDC_HFEN_Arbitrage = thosttraderapiPINVOKE.THOST_FTDC_HFEN_Arbitrage_get();
  public readonly static char THOST_FTDC_HFEN_Hedge = thosttraderapiPINVOKE.THOST_FTDC_HFEN_Hedge_get();
  public readonly static char THOST_FTDC_FIOTEN_FundIO = thosttraderapiPINVOKE.THOST_FTDC_FIOTEN_FundIO_get();
  public readonly static char THOST_FTDC_FIOTEN_Transfer = thosttraderapiPINVOKE.THOST_FTDC_FIOTEN_Transfer_get();
  public readonly static char THOST_FTDC_FIOTEN_SwapCurrency = thosttraderapiPINVOKE.THOST_FTDC_FIOTEN_SwapCurrency_get();
  public readonly static char THOST_FTDC_FTEN_Deposite = thosttraderapiPINVOKE.THOST_FTDC_FTEN_Deposite_get();
  public readonly static char THOST_FTDC_FTEN_ItemFund = thosttraderapiPINVOKE.THOST_FTDC_FTEN_ItemFund_get();
  public readonly static char THOST_FTDC_FTEN_Company = thosttraderapiPINVOKE.THOST_FTDC_FTEN_Company_get();
  public readonly static char THOST_FTDC_FTEN_InnerTransfer = thosttraderapiPINVOKE.THOST_FTDC_FTEN_InnerTransfer_get();
  public readonly static char THOST_FTDC_FDEN_In = thosttraderapiPINVOKE.THOST_FTDC_FDEN_In_get();
  public readonly static char THOST_FTDC_FDEN_Out = thosttraderapiPINVOKE.THOST_FTDC_FDEN_Out_get();
  public readonly static char THOST_FTDC_FMDEN_In = thosttraderapiPINVOKE.THOST_FTDC_FMDEN_In_get();
  public readonly static char THOST_FTDC_FMDEN_Out = thosttraderapiPINVOKE.THOST_FTDC_FMDEN_Out_get();
  public readonly static char THOST_FTDC_CP_CallOptions = thosttraderapiPINVOKE.THOST_FTDC_CP_CallOptions_get();
  public readonly static char THOST_FTDC_CP_PutOptions = thosttraderapiPINVOKE.THOST_FTDC_CP_PutOptions_get();
  public readonly static char THOST_FTDC_STM_Continental = thosttraderapiPINVOKE.THOST_FTDC_STM_Continental_get();
  public readonly static char THOST_FTDC_STM_American = thosttraderapiPINVOKE.THOST_FTDC_STM_American_get();
  public readonly static char THOST_FTDC_STM_Bermuda = thosttraderapiPINVOKE.THOST_FTDC_STM_Bermuda_get();
  public readonly static char THOST_FTDC_STT_Hedge = thosttraderapiPINVOKE.THOST_FTDC_STT_Hedge_get();
  public readonly static char THOST_FTDC_STT_Match = thosttraderapiPINVOKE.THOST_FTDC_STT_Match_get();
  public readonly static char THOST_FTDC_APPT_NotStrikeNum = thosttraderapiPINVOKE.THOST_FTDC_APPT_NotStrikeNum_get();
  public readonly static char THOST_FTDC_GUDS_Gen = thosttraderapiPINVOKE.THOST_FTDC_GUDS_Gen_get();
  public readonly static char THOST_FTDC_GUDS_Hand = thosttraderapiPINVOKE.THOST_FTDC_GUDS_Hand_get();
  /// <summary>
  /// The OER_ run lists outcome names from NoExec to Unknown. A received character that matches
  /// none of these twelve fields is not mapped to THOST_FTDC_OER_Unknown by anything here.
  /// </summary>
  public readonly static char THOST_FTDC_OER_NoExec = thosttraderapiPINVOKE.THOST_FTDC_OER_NoExec_get();
  public readonly static char THOST_FTDC_OER_Canceled = thosttraderapiPINVOKE.THOST_FTDC_OER_Canceled_get();
  public readonly static char THOST_FTDC_OER_OK = thosttraderapiPINVOKE.THOST_FTDC_OER_OK_get();
  public readonly static char THOST_FTDC_OER_NoPosition = thosttraderapiPINVOKE.THOST_FTDC_OER_NoPosition_get();
  public readonly static char THOST_FTDC_OER_NoDeposit = thosttraderapiPINVOKE.THOST_FTDC_OER_NoDeposit_get();
  public readonly static char THOST_FTDC_OER_NoParticipant = thosttraderapiPINVOKE.THOST_FTDC_OER_NoParticipant_get();
  public readonly static char THOST_FTDC_OER_NoClient = thosttraderapiPINVOKE.THOST_FTDC_OER_NoClient_get();
  public readonly static char THOST_FTDC_OER_NoInstrument = thosttraderapiPINVOKE.THOST_FTDC_OER_NoInstrument_get();
  public readonly static char THOST_FTDC_OER_NoRight = thosttraderapiPINVOKE.THOST_FTDC_OER_NoRight_get();
  public readonly static char THOST_FTDC_OER_InvalidVolume = thosttraderapiPINVOKE.THOST_FTDC_OER_InvalidVolume_get();
  public readonly static char THOST_FTDC_OER_NoEnoughHistoryTrade = thosttraderapiPINVOKE.THOST_FTDC_OER_NoEnoughHistoryTrade_get();
  public readonly static char THOST_FTDC_OER_Unknown = thosttraderapiPINVOKE.THOST_FTDC_OER_Unknown_get();
  /// <summary>
  /// THOST_FTDC_COMBT_ and THOST_FTDC_DCECOMBT_ both contain names such as BLS, BES, CAS, STD, STG
  /// and BFO. The families are separate, so the same short name under each prefix may hold a
  /// different character.
  /// </summary>
  public readonly static char THOST_FTDC_COMBT_Future = thosttraderapiPINVOKE.THOST_FTDC_COMBT_Future_get();
  public readonly static char THOST_FTDC_COMBT_BUL = thosttraderapiPINVOKE.THOST_FTDC_COMBT_BUL_get();
  public readonly static char THOST_FTDC_COMBT_BER = thosttraderapiPINVOKE.THOST_FTDC_COMBT_BER_get();
  public readonly static char THOST_FTDC_COMBT_STD = thosttraderapiPINVOKE.THOST_FTDC_COMBT_STD_get();
  public readonly static char THOST_FTDC_COMBT_STG = thosttraderapiPINVOKE.THOST_FTDC_COMBT_STG_get();
  public readonly static char THOST_FTDC_COMBT_PRT = thosttraderapiPINVOKE.THOST_FTDC_COMBT_PRT_get();
  public readonly static char THOST_FTDC_COMBT_CAS = thosttraderapiPINVOKE.THOST_FTDC_COMBT_CAS_get();
  public readonly static char THOST_FTDC_COMBT_OPL = thosttraderapiPINVOKE.THOST_FTDC_COMBT_OPL_get();
  public readonly static char THOST_FTDC_COMBT_BFO = thosttraderapiPINVOKE.THOST_FTDC_COMBT_BFO_get();
  public readonly static char THOST_FTDC_COMBT_BLS = thosttraderapiPINVOKE.THOST_FTDC_COMBT_BLS_get();
  public readonly static char THOST_FTDC_COMBT_BES = thosttraderapiPINVOKE.THOST_FTDC_COMBT_BES_get();
  public readonly static char THOST_FTDC_DCECOMBT_SPL = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_SPL_get();
  public readonly static char THOST_FTDC_DCECOMBT_OPL = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_OPL_get();
  public readonly static char THOST_FTDC_DCECOMBT_SP = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_SP_get();
  public readonly static char THOST_FTDC_DCECOMBT_SPC = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_SPC_get();
  public readonly static char THOST_FTDC_DCECOMBT_BLS = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_BLS_get();
  public readonly static char THOST_FTDC_DCECOMBT_BES = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_BES_get();
  public readonly static char THOST_FTDC_DCECOMBT_CAS = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_CAS_get();
  public readonly static char THOST_FTDC_DCECOMBT_STD = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_STD_get();
  public readonly static char THOST_FTDC_DCECOMBT_STG = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_STG_get();
  public readonly static char THOST_FTDC_DCECOMBT_BFO = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_BFO_get();
  public readonly static char THOST_FTDC_DCECOMBT_SFO = thosttraderapiPINVOKE.THOST_FTDC_DCECOMBT_SFO_get();
  public readonly static char THOST_FTDC_ORPT_PreSettlementPrice = thosttraderapiPINVOKE.THOST_FTDC_ORPT_PreSettlementPrice_get();
  public readonly static char THOST_FTDC_ORPT_OpenPrice = thosttraderapiPINVOKE.THOST_FTDC_ORPT_OpenPrice_get();
  public readonly static char THOST_FTDC_ORPT_MaxPreSettlementPrice = thosttraderapiPINVOKE.THOST_FTDC_ORPT_MaxPreSettlementPrice_get();
  public readonly static char THOST_FTDC_BLAG_Default = thosttraderapiPINVOKE.THOST_FTDC_BLAG_Default_get();
  public readonly static char THOST_FTDC_BLAG_IncludeOptValLost = thosttraderapiPINVOKE.THOST_FTDC_BLAG_IncludeOptValLost_get();
  public readonly static char THOST_FTDC_ACTP_Exec = thosttraderapiPINVOKE.THOST_FTDC_ACTP_Exec_get();
  public readonly static char THOST_FTDC_ACTP_Abandon = thosttraderapiPINVOKE.THOST_FTDC_ACTP_Abandon_get();
  public readonly static char THOST_FTDC_FQST_Submitted = thosttraderapiPINVOKE.THOST_FTDC_FQST_Submitted_get();
  public readonly static char THOST_FTDC_FQST_Accepted = thosttraderapiPINVOKE.THOST_FTDC_FQST_Accepted_get();
  public readonly static char THOST_FTDC_FQST_Rejected = thosttraderapiPINVOKE.THOST_FTDC_FQST_Rejected_get();
  public readonly static char THOST_FTDC_VM_Absolute = thosttraderapiPINVOKE.THOST_FTDC_VM_Absolute_get();
  public readonly static char THOST_FTDC_VM_Ratio = thosttraderapiPINVOKE.THOST_FTDC_VM_Ratio_get();
  public readonly static char THOST_FTDC_EOPF_Reserve = thosttraderapiPINVOKE.THOST_FTDC_EOPF_Reserve_get();
  public readonly static char THOST_FTDC_EOPF_UnReserve = thosttraderapiPINVOKE.THOST_FTDC_EOPF_UnReserve_get();
  public readonly static char THOST_FTDC_EOCF_AutoClose = thosttraderapiPINVOKE.THOST_FTDC_EOCF_AutoClose_get();
  public readonly static char THOST_FTDC_EOCF_NotToClose = thosttraderapiPINVOKE.THOST_FTDC_EOCF_NotToClose_get();
  public readonly static char THOST_FTDC_PTE_Futures = thosttraderapiPINVOKE.THOST_FTDC_PTE_Futures_get();
  public readonly static char THOST_FTDC_PTE_Options = thosttraderapiPINVOKE.THOST_FTDC_PTE_Options_get();
  /// <summary>
  /// The CUFN_, DUFN_ and SUFN_ fields repeat their prefix inside the name, and the CFUFN_ fields
  /// carry SUFN_ in theirs. These names are used as they stand, and each field is still a single
  /// char from its own getter.
  /// </summary>
  public readonly static char THOST_FTDC_CUFN_CUFN_O = thosttraderapiPINVOKE.THOST_FTDC_CUFN_CUFN_O_get();
  public readonly static char THOST_FTDC_CUFN_CUFN_T = thosttraderapiPINVOKE.THOST_FTDC_CUFN_CUFN_T_get();
  public readonly static char THOST_FTDC_CUFN_CUFN_P = thosttraderapiPINVOKE.THOST_FTDC_CUFN_CUFN_P_get();
  public readonly static char THOST_FTDC_CUFN_CUFN_N = thosttraderapiPINVOKE.THOST_FTDC_CUFN_CUFN_N_get();
  public readonly static char THOST_FTDC_CUFN_CUFN_L = thosttraderapiPINVOKE.THOST_FTDC_CUFN_CUFN_L_get();
  public readonly static char THOST_FTDC_CUFN_CUFN_F = thosttraderapiPINVOKE.THOST_FTDC_CUFN_CUFN_F_get();
  public readonly static char THOST_FTDC_CUFN_CUFN_C = thosttraderapiPINVOKE.THOST_FTDC_CUFN_CUFN_C_get();
  public readonly static char THOST_FTDC_CUFN_CUFN_M = thosttraderapiPINVOKE.THOST_FTDC_CUFN_CUFN_M_get();
  public readonly static char THOST_FTDC_DUFN_DUFN_O = thosttraderapiPINVOKE.THOST_FTDC_DUFN_DUFN_O_get();
  public readonly static char THOST_FTDC_DUFN_DUFN_T = thosttraderapiPINVOKE.THOST_FTDC_DUFN_DUFN_T_get();
  public readonly static char THOST_FTDC_DUFN_DUFN_P = thosttraderapiPINVOKE.THOST_FTDC_DUFN_DUFN_P_get();
  public readonly static char THOST_FTDC_DUFN_DUFN_F = thosttraderapiPINVOKE.THOST_FTDC_DUFN_DUFN_F_get();
  public readonly static char THOST_FTDC_DUFN_DUFN_C = thosttraderapiPINVOKE.THOST_FTDC_DUFN_DUFN_C_get();
  public readonly static char THOST_FTDC_DUFN_DUFN_D = thosttraderapiPINVOKE.THOST_FTDC_DUFN_DUFN_D_get();
  public readonly static char THOST_FTDC_DUFN_DUFN_M = thosttraderapiPINVOKE.THOST_FTDC_DUFN_DUFN_M_get();
  public readonly static char THOST_FTDC_DUFN_DUFN_S = thosttraderapiPINVOKE.THOST_FTDC_DUFN_DUFN_S_get();
  public readonly static char THOST_FTDC_SUFN_SUFN_O = thosttraderapiPINVOKE.THOST_FTDC_SUFN_SUFN_O_get();
  public readonly static char THOST_FTDC_SUFN_SUFN_T = thosttraderapiPINVOKE.THOST_FTDC_SUFN_SUFN_T_get();
  public readonly static char THOST_FTDC_SUFN_SUFN_P = thosttraderapiPINVOKE.THOST_FTDC_SUFN_SUFN_P_get();
  public readonly static char THOST_FTDC_SUFN_SUFN_F = thosttraderapiPINVOKE.THOST_FTDC_SUFN_SUFN_F_get();
  public readonly static char THOST_FTDC_CFUFN_SUFN_T = thosttraderapiPINVOKE.THOST_FTDC_CFUFN_SUFN_T_get();
  public readonly static char THOST_FTDC_CFUFN_SUFN_P = thosttraderapiPINVOKE.THOST_FTDC_CFUFN_SUFN_P_get();
  public readonly static char THOST_FTDC_CFUFN_SUFN_F = thosttraderapiPINVOKE.THOST_FTDC_CFUFN_SUFN_F_get();
  public readonly static char THOST_FTDC_CFUFN_SUFN_S = thosttraderapiPINVOKE.THOST_FTDC_CFUFN_SUFN_S_get();
  public readonly static char THOST_FTDC_CMDR_Comb = thosttraderapiPINVOKE.THOST_FTDC_CMDR_Comb_get();
  public readonly static char THOST_FTDC_CMDR_UnComb = thosttraderapiPINVOKE.THOST_FTDC_CMDR_UnComb_get();
  public readonly static char THOST_FTDC_CMDR_DelComb = thosttraderapiPINVOKE.THOST_FTDC_CMDR_DelComb_get();
  public readonly static char THOST_FTDC_STOV_RealValue = thosttraderapiPINVOKE.THOST_FTDC_STOV_RealValue_get();
  public readonly static char THOST_FTDC_STOV_ProfitValue = thosttraderapiPINVOKE.THOST_FTDC_STOV_ProfitValue_get();
  public readonly static char THOST_FTDC_STOV_RealRatio = thosttraderapiPINVOKE.THOST_FTDC_STOV_RealRatio_get();
  public readonly static char THOST_FTDC_STOV_ProfitRatio = thosttraderapiPINVOKE.THOST_FTDC_STOV_ProfitRatio_get();
  public readonly static char THOST_FTDC_ROAST_Processing = thosttraderapiPINVOKE.THOST_FTDC_ROAST_Processing_get();
  public readonly static char THOST_FTDC_ROAST_Cancelled = thosttraderapiPINVOKE.THOST_FTDC_ROAST_Cancelled_get();
  public readonly static char THOST_FTDC_ROAST_Opened = thosttraderapiPINVOKE.THOST_FTDC_ROAST_Opened_get();
  public readonly static char THOST_FTDC_ROAST_Invalid = thosttraderapiPINVOKE.THOST_FTDC_ROAST_Invalid_get();
  public readonly static char THOST_FTDC_WPSR_Lib = thosttraderapiPINVOKE.THOST_FTDC_WPSR_Lib_get();
  public readonly static char THOST_FTDC_WPSR_Manual = thosttraderapiPINVOKE.THOST_FTDC_WPSR_Manual_get();
  public readonly static char THOST_FTDC_OSCF_CloseSelfOptionPosition = thosttraderapiPINVOKE.THOST_FTDC_OSCF_CloseSelfOptionPosition_get();
  public readonly static char THOST_FTDC_OSCF_ReserveOptionPosition = thosttraderapiPINVOKE.THOST_FTDC_OSCF_ReserveOptionPosition_get();
  public readonly static char THOST_FTDC_OSCF_SellCloseSelfFuturePosition = thosttraderapiPINVOKE.THOST_FTDC_OSCF_SellCloseSelfFuturePosition_get();
  public readonly static char THOST_FTDC_OSCF_ReserveFuturePosition = thosttraderapiPINVOKE.THOST_FTDC_OSCF_ReserveFuturePosition_get();
  public readonly static char THOST_FTDC_BZTP_Future = thosttraderapiPINVOKE.THOST_FTDC_BZTP_Future_get();
  public readonly static char THOST_FTDC_BZTP_Stock = thosttraderapiPINVOKE.THOST_FTDC_BZTP_Stock_get();
  /// <summary>
  /// The four APP_TYPE_ fields end with UnKnown, which is an ordinary value. A character that
  /// matches none of the four is not turned into APP_TYPE_UnKnown by this file.
  /// </summary>
  public readonly static char THOST_FTDC_APP_TYPE_Investor = thosttraderapiPINVOKE.THOST_FTDC_APP_TYPE_Investor_get();
  public readonly static char THOST_FTDC_APP_TYPE_InvestorRelay = thosttraderapiPINVOKE.THOST_FTDC_APP_TYPE_InvestorRelay_get();
  public readonly static char THOST_FTDC_APP_TYPE_OperatorRelay = thosttraderapiPINVOKE.THOST_FTDC_APP_TYPE_OperatorRelay_get();
  public readonly static char THOST_FTDC_APP_TYPE_UnKnown = thosttraderapiPINVOKE.THOST_FTDC_APP_TYPE_UnKnown_get();
  public readonly static char THOST_FTDC_RV_Right = thosttraderapiPINVOKE.THOST_FTDC_RV_Right_get();
  public readonly static char THOST_FTDC_RV_Refuse = thosttraderapiPINVOKE.THOST_FTDC_RV_Refuse_get();
  public readonly static char THOST_FTDC_OTC_TRDT_Block = thosttraderapiPINVOKE.THOST_FTDC_OTC_TRDT_Block_get();
  public readonly static char THOST_FTDC_OTC_TRDT_EFP = thosttraderapiPINVOKE.THOST_FTDC_OTC_TRDT_EFP_get();
  public readonly static char THOST_FTDC_OTC_MT_DV01 = thosttraderapiPINVOKE.THOST_FTDC_OTC_MT_DV01_get();
  public readonly static char THOST_FTDC_OTC_MT_ParValue = thosttraderapiPINVOKE.THOST_FTDC_OTC_MT_ParValue_get();
  public readonly static char THOST_FTDC_AU_WHITE = thosttraderapiPINVOKE.THOST_FTDC_AU_WHITE_get();
  public readonly static char THOST_FTDC_AU_BLACK = thosttraderapiPINVOKE.THOST_FTDC_AU_BLACK_get();
  public readonly static char THOST_FTDC_INS_ALL = thosttraderapiPINVOKE.THOST_FTDC_INS_ALL_get();
  public readonly static char THOST_FTDC_INS_FUTURE = thosttraderapiPINVOKE.THOST_FTDC_INS_FUTURE_get();
  public readonly static char THOST_FTDC_INS_OPTION = thosttraderapiPINVOKE.THOST_FTDC_INS_OPTION_get();
  public readonly static char THOST_FTDC_INS_COMB = thosttraderapiPINVOKE.THOST_FTDC_INS_COMB_get();
  /// <summary>
  /// THOST_FTDC_TD_ALL, TRADE and UNTRADE share the TD_ prefix with the earlier TD_Out and TD_In.
  /// They are kept as separate fields with separate getters.
  /// </summary>
  public readonly static char THOST_FTDC_TD_ALL = thosttraderapiPINVOKE.THOST_FTDC_TD_ALL_get();
  public readonly static char THOST_FTDC_TD_TRADE = thosttraderapiPINVOKE.THOST_FTDC_TD_TRADE_get();
  public readonly static char THOST_FTDC_TD_UNTRADE = thosttraderapiPINVOKE.THOST_FTDC_TD_UNTRADE_get();
  /// <summary>
  /// THOST_FTDC_PS_tradeable and THOST_FTDC_PS_untradeable are lower-case in their names but still
  /// hold a single char each. Their values may differ from or match the earlier PS_ fields,
  /// depending on the native getters.
  /// </summary>
  public readonly static char THOST_FTDC_PS_tradeable = thosttraderapiPINVOKE.THOST_FTDC_PS_tradeable_get();
  public readonly static char THOST_FTDC_PS_untradeable = thosttraderapiPINVOKE.THOST_FTDC_PS_untradeable_get();
  /// <summary>
  /// THOST_FTDC_SDS_Readable through OptErr form the second SDS_ group. Code that receives an SDS_
  /// character must know which group it came from before comparing.
  /// </summary>
  public readonly static char THOST_FTDC_SDS_Readable = thosttraderapiPINVOKE.THOST_FTDC_SDS_Readable_get();
  public readonly static char THOST_FTDC_SDS_Reading = thosttraderapiPINVOKE.THOST_FTDC_SDS_Reading_get();
  public readonly static char THOST_FTDC_SDS_Readend = thosttraderapiPINVOKE.THOST_FTDC_SDS_Readend_get();
  public readonly static char THOST_FTDC_SDS_OptErr = thosttraderapiPINVOKE.THOST_FTDC_SDS_OptErr_get();
  public readonly static char THOST_FTDC_ACD_Add = thosttraderapiPINVOKE.THOST_FTDC_ACD_Add_get();
  public readonly static char THOST_FTDC_ACD_Del = thosttraderapiPINVOKE.THOST_FTDC_ACD_Del_get();
  public readonly static char THOST_FTDC_ACD_Upd = thosttraderapiPINVOKE.THOST_FTDC_ACD_Upd_get();
  public readonly static char THOST_FTDC_OAC_Balance = thosttraderapiPINVOKE.THOST_FTDC_OAC_Balance_get();
  public readonly static char THOST_FTDC_OAC_OrigFirst = thosttraderapiPINVOKE.THOST_FTDC_OAC_OrigFirst_get();
  public readonly static char THOST_FTDC_PLCL_None = thosttraderapiPINVOKE.THOST_FTDC_PLCL_None_get();
  public readonly static char THOST_FTDC_PLCL_Product = thosttraderapiPINVOKE.THOST_FTDC_PLCL_Product_get();
  public readonly static char THOST_FTDC_PLCL_Inst = thosttraderapiPINVOKE.THOST_FTDC_PLCL_Inst_get();
  public readonly static char THOST_FTDC_OFCL_None = thosttraderapiPINVOKE.THOST_FTDC_OFCL_None_get();
  public readonly static char THOST_FTDC_OFCL_Product = thosttraderapiPINVOKE.THOST_FTDC_OFCL_Product_get();
  public readonly static char THOST_FTDC_OFCL_Inst = thosttraderapiPINVOKE.THOST_FTDC_OFCL_Inst_get();
  public readonly static char THOST_FTDC_EBL_False = thosttraderapiPINVOKE.THOST_FTDC_EBL_False_get();
  public readonly static char THOST_FTDC_EBL_True = thosttraderapiPINVOKE.THOST_FTDC_EBL_True_get();
  public readonly static char THOST_FTDC_ETR_USUAL = thosttraderapiPINVOKE.THOST_FTDC_ETR_USUAL_get();
  public readonly static char THOST_FTDC_ETR_FNSP = thosttraderapiPINVOKE.THOST_FTDC_ETR_FNSP_get();
  public readonly static char THOST_FTDC_ETR_BNSP = thosttraderapiPINVOKE.THOST_FTDC_ETR_BNSP_get();
  public readonly static char THOST_FTDC_ETR_SPOT = thosttraderapiPINVOKE.THOST_FTDC_ETR_SPOT_get();
  /// <summary>
  /// The EPF_ run starts with None and lists four other names. As with every field here, a single
  /// equality test decides membership, and a character equal to none of the five needs its own
  /// handling.
  /// </summary>
  public readonly static char THOST_FTDC_EPF_None = thosttraderapiPINVOKE.THOST_FTDC_EPF_None_get();
  public readonly static char THOST_FTDC_EPF_SPBM = thosttraderapiPINVOKE.THOST_FTDC_EPF_SPBM_get();
  public readonly static char THOST_FTDC_EPF_RULE = thosttraderapiPINVOKE.THOST_FTDC_EPF_RULE_get();
  public readonly static char THOST_FTDC_EPF_SPMM = thosttraderapiPINVOKE.THOST_FTDC_EPF_SPMM_get();
  public readonly static char THOST_FTDC_EPF_RCAMS = thosttraderapiPINVOKE.THOST_FTDC_EPF_RCAMS_get();
  /// <summary>
  /// THOST_FTDC_WDPID_CashIn is the only WDPID_ field, so a test against it splits characters into
  /// this one value and everything else.
  /// </summary>
  public readonly static char THOST_FTDC_WDPID_CashIn = thosttraderapiPINVOKE.THOST_FTDC_WDPID_CashIn_get();
  /// <summary>
  /// THOST_FTDC_ITR_CloseOnly and Forbidden reuse TR_ names but have no Allow member. The getters
  /// decide whether they equal their TR_ counterparts.
  /// </summary>
  public readonly static char THOST_FTDC_ITR_CloseOnly = thosttraderapiPINVOKE.THOST_FTDC_ITR_CloseOnly_get();
  public readonly static char THOST_FTDC_ITR_Forbidden = thosttraderapiPINVOKE.THOST_FTDC_ITR_Forbidden_get();
  public readonly static char THOST_FTDC_IMID_BothSide = thosttraderapiPINVOKE.THOST_FTDC_IMID_BothSide_get();
  public readonly static char THOST_FTDC_IMID_MMSA = thosttraderapiPINVOKE.THOST_FTDC_IMID_MMSA_get();
  public readonly static char THOST_FTDC_IMID_SPMM = thosttraderapiPINVOKE.THOST_FTDC_IMID_SPMM_get();
  public readonly static char THOST_FTDC_ERComb_BUC = thosttraderapiPINVOKE.THOST_FTDC_ERComb_BUC_get();
  public readonly static char THOST_FTDC_ERComb_BEC = thosttraderapiPINVOKE.THOST_FTDC_ERComb_BEC_get();
  public readonly static char THOST_FTDC_ERComb_BEP = thosttraderapiPINVOKE.THOST_FTDC_ERComb_BEP_get();
  public readonly static char THOST_FTDC_ERComb_BUP = thosttraderapiPINVOKE.THOST_FTDC_ERComb_BUP_get();
  public readonly static char THOST_FTDC_ERComb_CAS = thosttraderapiPINVOKE.THOST_FTDC_ERComb_CAS_get();
  public readonly static char THOST_FTDC_EET_None = thosttraderapiPINVOKE.THOST_FTDC_EET_None_get();
  public readonly static char THOST_FTDC_EET_SPBM_AddOnHedge = thosttraderapiPINVOKE.THOST_FTDC_EET_SPBM_AddOnHedge_get();
  public readonly static char THOST_FTDC_EIC_Usual = thosttraderapiPINVOKE.THOST_FTDC_EIC_Usual_get();
  public readonly static char THOST_FTDC_EIC_Delivery = thosttraderapiPINVOKE.THOST_FTDC_EIC_Delivery_get();
  public readonly static char THOST_FTDC_EIC_NonComb = thosttraderapiPINVOKE.THOST_FTDC_EIC_NonComb_get();
  public readonly static char THOST_FTDC_PCF_None = thosttraderapiPINVOKE.THOST_FTDC_PCF_None_get();
  public readonly static char THOST_FTDC_PCF_OnlyFrozen = thosttraderapiPINVOKE.THOST_FTDC_PCF_OnlyFrozen_get();
  public readonly static char THOST_FTDC_PCF_PositionChange = thosttraderapiPINVOKE.THOST_FTDC_PCF_PositionChange_get();
  public readonly static char THOST_FTDC_PRS_Init = thosttraderapiPINVOKE.THOST_FTDC_PRS_Init_get();
  public readonly static char THOST_FTDC_PRS_Sync = thosttraderapiPINVOKE.THOST_FTDC_PRS_Sync_get();
  public readonly static char THOST_FTDC_PRS_UserUpd = thosttraderapiPINVOKE.THOST_FTDC_PRS_UserUpd_get();
  public readonly static char THOST_FTDC_PRS_SuperUserUpd = thosttraderapiPINVOKE.THOST_FTDC_PRS_SuperUserUpd_get();
  public readonly static char THOST_FTDC_PRS_SecUpd = thosttraderapiPINVOKE.THOST_FTDC_PRS_SecUpd_get();
  public readonly static char THOST_FTDC_ASM_Trade = thosttraderapiPINVOKE.THOST_FTDC_ASM_Trade_get();
  public readonly static char THOST_FTDC_ASM_MarketData = thosttraderapiPINVOKE.THOST_FTDC_ASM_MarketData_get();
  public readonly static char THOST_FTDC_ASM_Other = thosttraderapiPINVOKE.THOST_FTDC_ASM_Other_get();
  public readonly static char THOST_FTDC_ADV_V4 = thosttraderapiPINVOKE.THOST_FTDC_ADV_V4_get();
  public readonly static char THOST_FTDC_ADV_V6 = thosttraderapiPINVOKE.THOST_FTDC_ADV_V6_get();
  public readonly static char THOST_FTDC_TGQS_QryIdle = thosttraderapiPINVOKE.THOST_FTDC_TGQS_QryIdle_get();
  public readonly static char THOST_FTDC_TGQS_QryBusy = thosttraderapiPINVOKE.THOST_FTDC_TGQS_QryBusy_get();
  /// <summary>
  /// THOST_FTDC_OT_OPT_OFFSET, FUT_OFFSET, EXEC_OFFSET and PERFORM_OFFSET are the second OT_ group.
  /// They have nothing in common with OT_Bank and its neighbours beyond the prefix.
  /// </summary>
  public readonly static char THOST_FTDC_OT_OPT_OFFSET = thosttraderapiPINVOKE.THOST_FTDC_OT_OPT_OFFSET_get();
  public readonly static char THOST_FTDC_OT_FUT_OFFSET = thosttraderapiPINVOKE.THOST_FTDC_OT_FUT_OFFSET_get();
  public readonly static char THOST_FTDC_OT_EXEC_OFFSET = thosttraderapiPINVOKE.THOST_FTDC_OT_EXEC_OFFSET_get();
  public readonly static char THOST_FTDC_OT_PERFORM_OFFSET = thosttraderapiPINVOKE.THOST_FTDC_OT_PERFORM_OFFSET_get();
  /// <summary>
  /// These are the last initializers in this file. Once THOST_FTDC_AS_Member is assigned, every
  /// field declared here holds its native value. Fields of thosttraderapi declared in other partial
  /// files may still be set before or after these, since C# leaves the order between parts
  /// unspecified.
  /// </summary>
  public readonly static char THOST_FTDC_AS_Trade = thosttraderapiPINVOKE.THOST_FTDC_AS_Trade_get();
  public readonly static char THOST_FTDC_AS_Member = thosttraderapiPINVOKE.THOST_FTDC_AS_Member_get();
}

}
