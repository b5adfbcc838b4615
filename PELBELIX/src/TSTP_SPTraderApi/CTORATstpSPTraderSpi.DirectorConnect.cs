/*
 * Links a managed callback object to its native counterpart so that native code can call back into
 * .NET overrides. SwigDirectorConnect checks each of 97 callback names against the runtime type.
 * It builds a delegate only for callbacks the runtime type declares itself, wrapping the matching
 * private forwarding method. It then passes swigCPtr and all 97 delegate fields, in index order,
 * to one native connect call. When native code later fires a callback, the forwarding method turns
 * raw pointers into wrapper objects or null and calls the virtual On method, which dispatches to
 * the override.
 */
namespace TSTP_SPTraderApi {
using System;

public partial class CTORATstpSPTraderSpi : IDisposable {
  /// <summary>
  /// Registers the overrides with native code. It stores each delegate in a field instead of a
  /// local so the delegate stays reachable from the managed object for as long as native code may
  /// call through it. Because swigCPtr is passed to the native call, this must run only once
  /// swigCPtr refers to the native object.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check passes both a name and a parameter-type array, so the two must describe the same
    // signature. For example, a subclass that overrides OnFrontConnected makes the lookup find its
    // own method, so swigDelegate0 is set. A plain CTORATstpSPTraderSpi finds only the base
    // declaration, so swigDelegate0 is not assigned here.
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCTORATstpSPTraderSpi_0(SwigDirectorMethodOnFrontConnected);
    // The number in each name is the same throughout its block: swigMethodTypes1 describes the
    // parameters checked here, and swigDelegate1 fills the second delegate slot after swigCPtr in
    // the native call below. Renumbering one of them without the others would pair a callback with
    // the wrong signature array or the wrong native slot.
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCTORATstpSPTraderSpi_1(SwigDirectorMethodOnFrontDisconnected);
    // Callbacks that carry a request number and a last flag use the same check as the no-argument
    // ones. Only the contents of swigMethodTypes2 differ, so an override with a different
    // parameter list is not matched by this lookup.
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCTORATstpSPTraderSpi_2(SwigDirectorMethodOnRspError);
    if (SwigDerivedClassHasMethod("OnRspGetConnectionInfo", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCTORATstpSPTraderSpi_3(SwigDirectorMethodOnRspGetConnectionInfo);
    // Each block is independent of the others. A subclass may override any subset, and only the
    // overridden entries get a delegate from this method.
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCTORATstpSPTraderSpi_4(SwigDirectorMethodOnRspUserLogin);
    if (SwigDerivedClassHasMethod("OnRspUserLogout", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCTORATstpSPTraderSpi_5(SwigDirectorMethodOnRspUserLogout);
    if (SwigDerivedClassHasMethod("OnRspUserPasswordUpdate", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCTORATstpSPTraderSpi_6(SwigDirectorMethodOnRspUserPasswordUpdate);
    if (SwigDerivedClassHasMethod("OnRspInputDeviceSerial", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCTORATstpSPTraderSpi_7(SwigDirectorMethodOnRspInputDeviceSerial);
    // The order, trade, exercise, lock and combination callbacks repeat the same pattern. Slot
    // numbers keep counting up, so this block fills slot 8 and the last block fills slot 96.
    if (SwigDerivedClassHasMethod("OnRspOrderInsert", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCTORATstpSPTraderSpi_8(SwigDirectorMethodOnRspOrderInsert);
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCTORATstpSPTraderSpi_9(SwigDirectorMethodOnRtnOrder);
    if (SwigDerivedClassHasMethod("OnErrRtnOrderInsert", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCTORATstpSPTraderSpi_10(SwigDirectorMethodOnErrRtnOrderInsert);
    if (SwigDerivedClassHasMethod("OnRspOrderAction", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCTORATstpSPTraderSpi_11(SwigDirectorMethodOnRspOrderAction);
    if (SwigDerivedClassHasMethod("OnErrRtnOrderAction", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCTORATstpSPTraderSpi_12(SwigDirectorMethodOnErrRtnOrderAction);
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCTORATstpSPTraderSpi_13(SwigDirectorMethodOnRtnTrade);
    if (SwigDerivedClassHasMethod("OnRspExerciseInsert", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCTORATstpSPTraderSpi_14(SwigDirectorMethodOnRspExerciseInsert);
    if (SwigDerivedClassHasMethod("OnRtnExercise", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCTORATstpSPTraderSpi_15(SwigDirectorMethodOnRtnExercise);
    if (SwigDerivedClassHasMethod("OnErrRtnExerciseInsert", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCTORATstpSPTraderSpi_16(SwigDirectorMethodOnErrRtnExerciseInsert);
    if (SwigDerivedClassHasMethod("OnRspExerciseAction", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCTORATstpSPTraderSpi_17(SwigDirectorMethodOnRspExerciseAction);
    if (SwigDerivedClassHasMethod("OnErrRtnExerciseAction", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCTORATstpSPTraderSpi_18(SwigDirectorMethodOnErrRtnExerciseAction);
    if (SwigDerivedClassHasMethod("OnRspLockInsert", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCTORATstpSPTraderSpi_19(SwigDirectorMethodOnRspLockInsert);
    if (SwigDerivedClassHasMethod("OnRtnLock", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCTORATstpSPTraderSpi_20(SwigDirectorMethodOnRtnLock);
    if (SwigDerivedClassHasMethod("OnErrRtnLockInsert", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateCTORATstpSPTraderSpi_21(SwigDirectorMethodOnErrRtnLockInsert);
    if (SwigDerivedClassHasMethod("OnRspLockAction", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateCTORATstpSPTraderSpi_22(SwigDirectorMethodOnRspLockAction);
    if (SwigDerivedClassHasMethod("OnErrRtnLockAction", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateCTORATstpSPTraderSpi_23(SwigDirectorMethodOnErrRtnLockAction);
    // A callback name that the derived class overloads with other parameter types does not match
    // unless its types equal swigMethodTypes24. GetMethod selects by exact parameter types, not by
    // name alone.
    if (SwigDerivedClassHasMethod("OnRtnStockDisposal", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateCTORATstpSPTraderSpi_24(SwigDirectorMethodOnRtnStockDisposal);
    if (SwigDerivedClassHasMethod("OnRspCombOrderInsert", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateCTORATstpSPTraderSpi_25(SwigDirectorMethodOnRspCombOrderInsert);
    if (SwigDerivedClassHasMethod("OnRtnCombOrder", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateCTORATstpSPTraderSpi_26(SwigDirectorMethodOnRtnCombOrder);
    if (SwigDerivedClassHasMethod("OnErrRtnCombOrderInsert", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateCTORATstpSPTraderSpi_27(SwigDirectorMethodOnErrRtnCombOrderInsert);
    if (SwigDerivedClassHasMethod("OnRspCombOrderAction", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateCTORATstpSPTraderSpi_28(SwigDirectorMethodOnRspCombOrderAction);
    if (SwigDerivedClassHasMethod("OnErrRtnCombOrderAction", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateCTORATstpSPTraderSpi_29(SwigDirectorMethodOnErrRtnCombOrderAction);
    if (SwigDerivedClassHasMethod("OnRspCondOrderInsert", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateCTORATstpSPTraderSpi_30(SwigDirectorMethodOnRspCondOrderInsert);
    if (SwigDerivedClassHasMethod("OnRtnCondOrder", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateCTORATstpSPTraderSpi_31(SwigDirectorMethodOnRtnCondOrder);
    if (SwigDerivedClassHasMethod("OnErrRtnCondOrderInsert", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateCTORATstpSPTraderSpi_32(SwigDirectorMethodOnErrRtnCondOrderInsert);
    if (SwigDerivedClassHasMethod("OnRspCondOrderAction", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateCTORATstpSPTraderSpi_33(SwigDirectorMethodOnRspCondOrderAction);
    if (SwigDerivedClassHasMethod("OnErrRtnCondOrderAction", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateCTORATstpSPTraderSpi_34(SwigDirectorMethodOnErrRtnCondOrderAction);
    if (SwigDerivedClassHasMethod("OnRspCombExerciseInsert", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateCTORATstpSPTraderSpi_35(SwigDirectorMethodOnRspCombExerciseInsert);
    if (SwigDerivedClassHasMethod("OnRtnCombExercise", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateCTORATstpSPTraderSpi_36(SwigDirectorMethodOnRtnCombExercise);
    if (SwigDerivedClassHasMethod("OnErrRtnCombExerciseInsert", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateCTORATstpSPTraderSpi_37(SwigDirectorMethodOnErrRtnCombExerciseInsert);
    if (SwigDerivedClassHasMethod("OnRspCombExerciseAction", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateCTORATstpSPTraderSpi_38(SwigDirectorMethodOnRspCombExerciseAction);
    if (SwigDerivedClassHasMethod("OnErrRtnCombExerciseAction", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateCTORATstpSPTraderSpi_39(SwigDirectorMethodOnErrRtnCombExerciseAction);
    // The inquiry callbacks occupy slots 40 to 42 and 51 to 53. The transfer callbacks sit between
    // them in slots 43 to 50, so slot order follows the order of these checks and not any grouping
    // by callback kind.
    if (SwigDerivedClassHasMethod("OnRspInquiryMaxLockVolume", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateCTORATstpSPTraderSpi_40(SwigDirectorMethodOnRspInquiryMaxLockVolume);
    if (SwigDerivedClassHasMethod("OnRspInquiryMaxCoverVolume", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateCTORATstpSPTraderSpi_41(SwigDirectorMethodOnRspInquiryMaxCoverVolume);
    if (SwigDerivedClassHasMethod("OnRspInquirySplitCombMarginDifference", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateCTORATstpSPTraderSpi_42(SwigDirectorMethodOnRspInquirySplitCombMarginDifference);
    if (SwigDerivedClassHasMethod("OnRspTransferFund", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateCTORATstpSPTraderSpi_43(SwigDirectorMethodOnRspTransferFund);
    if (SwigDerivedClassHasMethod("OnRtnTransferFund", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateCTORATstpSPTraderSpi_44(SwigDirectorMethodOnRtnTransferFund);
    if (SwigDerivedClassHasMethod("OnErrRtnTransferFund", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateCTORATstpSPTraderSpi_45(SwigDirectorMethodOnErrRtnTransferFund);
    if (SwigDerivedClassHasMethod("OnRtnTransferPosition", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateCTORATstpSPTraderSpi_46(SwigDirectorMethodOnRtnTransferPosition);
    if (SwigDerivedClassHasMethod("OnErrRtnTransferPosition", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateCTORATstpSPTraderSpi_47(SwigDirectorMethodOnErrRtnTransferPosition);
    if (SwigDerivedClassHasMethod("OnRspTransferStockPosition", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateCTORATstpSPTraderSpi_48(SwigDirectorMethodOnRspTransferStockPosition);
    if (SwigDerivedClassHasMethod("OnRtnTransferStockPosition", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateCTORATstpSPTraderSpi_49(SwigDirectorMethodOnRtnTransferStockPosition);
    if (SwigDerivedClassHasMethod("OnErrRtnTransferStockPosition", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateCTORATstpSPTraderSpi_50(SwigDirectorMethodOnErrRtnTransferStockPosition);
    if (SwigDerivedClassHasMethod("OnRspInquiryJZFund", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateCTORATstpSPTraderSpi_51(SwigDirectorMethodOnRspInquiryJZFund);
    if (SwigDerivedClassHasMethod("OnRspInquiryBankAccountFund", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateCTORATstpSPTraderSpi_52(SwigDirectorMethodOnRspInquiryBankAccountFund);
    if (SwigDerivedClassHasMethod("OnRspInquiryStockPosition", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateCTORATstpSPTraderSpi_53(SwigDirectorMethodOnRspInquiryStockPosition);
    // Push-style notifications such as market status use the same reflection test. Whether the
    // native side calls a given callback depends only on which delegate it received, not on a
    // separate flag.
    if (SwigDerivedClassHasMethod("OnRtnMarketStatus", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateCTORATstpSPTraderSpi_54(SwigDirectorMethodOnRtnMarketStatus);
    if (SwigDerivedClassHasMethod("OnRtnTradingNotice", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateCTORATstpSPTraderSpi_55(SwigDirectorMethodOnRtnTradingNotice);
    // The query responses run from slot 56 to the end. Adding a callback means adding a field, a
    // signature array, a check and an argument at the same position in the native call below.
    if (SwigDerivedClassHasMethod("OnRspQryExchange", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateCTORATstpSPTraderSpi_56(SwigDirectorMethodOnRspQryExchange);
    if (SwigDerivedClassHasMethod("OnRspQryMarketData", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateCTORATstpSPTraderSpi_57(SwigDirectorMethodOnRspQryMarketData);
    if (SwigDerivedClassHasMethod("OnRspQrySecurity", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateCTORATstpSPTraderSpi_58(SwigDirectorMethodOnRspQrySecurity);
    if (SwigDerivedClassHasMethod("OnRspQryBUProxy", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateCTORATstpSPTraderSpi_59(SwigDirectorMethodOnRspQryBUProxy);
    if (SwigDerivedClassHasMethod("OnRspQryUser", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateCTORATstpSPTraderSpi_60(SwigDirectorMethodOnRspQryUser);
    if (SwigDerivedClassHasMethod("OnRspQryInvestor", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateCTORATstpSPTraderSpi_61(SwigDirectorMethodOnRspQryInvestor);
    if (SwigDerivedClassHasMethod("OnRspQryShareholderAccount", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateCTORATstpSPTraderSpi_62(SwigDirectorMethodOnRspQryShareholderAccount);
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateCTORATstpSPTraderSpi_63(SwigDirectorMethodOnRspQryTradingAccount);
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateCTORATstpSPTraderSpi_64(SwigDirectorMethodOnRspQryOrder);
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateCTORATstpSPTraderSpi_65(SwigDirectorMethodOnRspQryTrade);
    if (SwigDerivedClassHasMethod("OnRspQryPosition", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateCTORATstpSPTraderSpi_66(SwigDirectorMethodOnRspQryPosition);
    if (SwigDerivedClassHasMethod("OnRspQryTradingFee", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateCTORATstpSPTraderSpi_67(SwigDirectorMethodOnRspQryTradingFee);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorTradingFee", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateCTORATstpSPTraderSpi_68(SwigDirectorMethodOnRspQryInvestorTradingFee);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorMarginFee", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateCTORATstpSPTraderSpi_69(SwigDirectorMethodOnRspQryInvestorMarginFee);
    if (SwigDerivedClassHasMethod("OnRspQryOrderFundDetail", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateCTORATstpSPTraderSpi_70(SwigDirectorMethodOnRspQryOrderFundDetail);
    if (SwigDerivedClassHasMethod("OnRspQryFundTransferDetail", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateCTORATstpSPTraderSpi_71(SwigDirectorMethodOnRspQryFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryPositionTransferDetail", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateCTORATstpSPTraderSpi_72(SwigDirectorMethodOnRspQryPositionTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryOrderAction", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateCTORATstpSPTraderSpi_73(SwigDirectorMethodOnRspQryOrderAction);
    if (SwigDerivedClassHasMethod("OnRspQryStockPosition", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateCTORATstpSPTraderSpi_74(SwigDirectorMethodOnRspQryStockPosition);
    if (SwigDerivedClassHasMethod("OnRspQryLock", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateCTORATstpSPTraderSpi_75(SwigDirectorMethodOnRspQryLock);
    if (SwigDerivedClassHasMethod("OnRspQryExercise", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateCTORATstpSPTraderSpi_76(SwigDirectorMethodOnRspQryExercise);
    if (SwigDerivedClassHasMethod("OnRspQryLockPosition", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateCTORATstpSPTraderSpi_77(SwigDirectorMethodOnRspQryLockPosition);
    if (SwigDerivedClassHasMethod("OnRspQryExerciseAction", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateCTORATstpSPTraderSpi_78(SwigDirectorMethodOnRspQryExerciseAction);
    if (SwigDerivedClassHasMethod("OnRspQryLockAction", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateCTORATstpSPTraderSpi_79(SwigDirectorMethodOnRspQryLockAction);
    if (SwigDerivedClassHasMethod("OnRspQryStockPositionTransferDetail", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateCTORATstpSPTraderSpi_80(SwigDirectorMethodOnRspQryStockPositionTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryTradingNotice", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateCTORATstpSPTraderSpi_81(SwigDirectorMethodOnRspQryTradingNotice);
    if (SwigDerivedClassHasMethod("OnRspQryStockDisposal", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateCTORATstpSPTraderSpi_82(SwigDirectorMethodOnRspQryStockDisposal);
    if (SwigDerivedClassHasMethod("OnRspQryStockDisposalAction", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateCTORATstpSPTraderSpi_83(SwigDirectorMethodOnRspQryStockDisposalAction);
    if (SwigDerivedClassHasMethod("OnRspQryCondOrder", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateCTORATstpSPTraderSpi_84(SwigDirectorMethodOnRspQryCondOrder);
    if (SwigDerivedClassHasMethod("OnRspQryCondOrderAction", swigMethodTypes85))
      swigDelegate85 = new SwigDelegateCTORATstpSPTraderSpi_85(SwigDirectorMethodOnRspQryCondOrderAction);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorLimitPosition", swigMethodTypes86))
      swigDelegate86 = new SwigDelegateCTORATstpSPTraderSpi_86(SwigDirectorMethodOnRspQryInvestorLimitPosition);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorLimitAmount", swigMethodTypes87))
      swigDelegate87 = new SwigDelegateCTORATstpSPTraderSpi_87(SwigDirectorMethodOnRspQryInvestorLimitAmount);
    if (SwigDerivedClassHasMethod("OnRspQryCombOrderAction", swigMethodTypes88))
      swigDelegate88 = new SwigDelegateCTORATstpSPTraderSpi_88(SwigDirectorMethodOnRspQryCombOrderAction);
    if (SwigDerivedClassHasMethod("OnRspQryCombOrder", swigMethodTypes89))
      swigDelegate89 = new SwigDelegateCTORATstpSPTraderSpi_89(SwigDirectorMethodOnRspQryCombOrder);
    if (SwigDerivedClassHasMethod("OnRspQryCombPosition", swigMethodTypes90))
      swigDelegate90 = new SwigDelegateCTORATstpSPTraderSpi_90(SwigDirectorMethodOnRspQryCombPosition);
    if (SwigDerivedClassHasMethod("OnRspQryCombPosDetail", swigMethodTypes91))
      swigDelegate91 = new SwigDelegateCTORATstpSPTraderSpi_91(SwigDirectorMethodOnRspQryCombPosDetail);
    if (SwigDerivedClassHasMethod("OnRspQryExerciseAppointment", swigMethodTypes92))
      swigDelegate92 = new SwigDelegateCTORATstpSPTraderSpi_92(SwigDirectorMethodOnRspQryExerciseAppointment);
    if (SwigDerivedClassHasMethod("OnRspQryInsufficientCoveredStockPosition", swigMethodTypes93))
      swigDelegate93 = new SwigDelegateCTORATstpSPTraderSpi_93(SwigDirectorMethodOnRspQryInsufficientCoveredStockPosition);
    if (SwigDerivedClassHasMethod("OnRspQryCombSecurity", swigMethodTypes94))
      swigDelegate94 = new SwigDelegateCTORATstpSPTraderSpi_94(SwigDirectorMethodOnRspQryCombSecurity);
    if (SwigDerivedClassHasMethod("OnRspQryCombExercise", swigMethodTypes95))
      swigDelegate95 = new SwigDelegateCTORATstpSPTraderSpi_95(SwigDirectorMethodOnRspQryCombExercise);
    // This is the last check, for slot 96. Together with slot 0 it gives 97 delegates, which must
    // equal the number of delegate arguments after swigCPtr in the native call below.
    if (SwigDerivedClassHasMethod("OnRspQryCombExerciseAction", swigMethodTypes96))
      swigDelegate96 = new SwigDelegateCTORATstpSPTraderSpi_96(SwigDirectorMethodOnRspQryCombExerciseAction);
    // Passes the native object handle and every delegate field, in slot order, in one call. Fields
    // this method did not assign keep whatever value they held before, and all of them are still
    // passed.
    TSTPPINVOKE.CTORATstpSPTraderSpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87, swigDelegate88, swigDelegate89, swigDelegate90, swigDelegate91, swigDelegate92, swigDelegate93, swigDelegate94, swigDelegate95, swigDelegate96);
  }

  /// <summary>
  /// Reports whether the method with this exact signature, as seen from the runtime type, is
  /// declared below CTORATstpSPTraderSpi.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup uses the runtime type, includes instance members both public and non-public, and
    // requires exact parameter types. IsSubclassOf returns false when the declaring type is
    // CTORATstpSPTraderSpi itself, so only a method declared in a derived class counts. An
    // override in a class two levels down still counts, because that class is also a subclass.
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(CTORATstpSPTraderSpi));
  }

  /// <summary>
  /// Forwarding target for slot 0. It calls the virtual OnFrontConnected, so control reaches the
  /// most derived override, the same method the reflection check found.
  /// </summary>
  private void SwigDirectorMethodOnFrontConnected() {
    OnFrontConnected();
  }

  /// <summary>
  /// Passes the native reason code through unchanged as an int. No mapping or validation happens on
  /// the managed side.
  /// </summary>
  private void SwigDirectorMethodOnFrontDisconnected(int nReason) {
    OnFrontDisconnected(nReason);
  }

  /// <summary>
  /// A zero pointer becomes null, so an override sees null instead of a wrapper around address
  /// zero. A non-zero pointer is wrapped with false as the second constructor argument, and
  /// nRequestID and bIsLast are passed through as received.
  /// </summary>
  private void SwigDirectorMethodOnRspError(System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspError((pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Each of the two pointers is tested separately. For example, a zero response-info pointer with
  /// a non-zero connection-info pointer reaches the override as one wrapper object and one null.
  /// </summary>
  private void SwigDirectorMethodOnRspGetConnectionInfo(System.IntPtr pConnectionInfoField, System.IntPtr pRspInfoField, int nRequestID) {
    // Both wrappers are built from the native pointers before the virtual call, with false as the
    // second constructor argument. The override therefore receives objects that refer to the same
    // native structures the callback was given.
    OnRspGetConnectionInfo((pConnectionInfoField == System.IntPtr.Zero) ? null : new CTORATstpSPConnectionInfoField(pConnectionInfoField, false), (pRspInfoField == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfoField, false), nRequestID);
  }
}

}
