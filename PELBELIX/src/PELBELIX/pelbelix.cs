/*
 * Exposes the native library's code tables to C# as static readonly fields of the partial class
 * pelbelix, each set from its own getter on pelbelixPINVOKE when the type is initialized. Most
 * fields are single char codes gathered into groups by a shared name prefix. The FID and
 * ROLLINGTYPE groups hold strings, and QCVD_CHAR_NULL_VAL, CONST_FIRSTLEVELVOLUMEARRAYSIZE and the
 * QCVD_RA_* ids hold ints. Plain groups come first, then a long QCVD_Credit_* run, a mixed
 * stretch, a QCVD_Option_* run and a few more plain groups. The shown code declares only fields:
 * callers read them and compare codes against the group that matches their call.
 */
namespace PELBELIX {
public partial class pelbelix {
  /// <summary>
  /// Every field in this class is static readonly and set by a call into the native library. The
  /// first use of any member runs all of these initializers, in the order they appear in the file.
  /// If the native library or one of its getters cannot be resolved, that first use throws
  /// TypeInitializationException. The class then stays unusable for the rest of the AppDomain. This
  /// field is typed int, while most of the codes below are char. Comparing it with a char code
  /// widens the char to int, so the comparison compiles, but the int and char types have to be kept
  /// apart.
  /// </summary>
  public static readonly int QCVD_CHAR_NULL_VAL = pelbelixPINVOKE.QCVD_CHAR_NULL_VAL_get();
  /// <summary>
  /// These values are read at run time, not compile-time constants. They cannot appear in switch
  /// case labels, attribute arguments or optional-parameter defaults; test them with == or if
  /// chains. A plain exchange code is a separate field from QCVD_Credit_EXD_* and
  /// QCVD_Option_EXD_*, and each is read through its own getter. Nothing here shows the three
  /// groups hold the same values, so pass each API variant its own group.
  /// </summary>
  public static readonly char QCVD_EXD_COMM = pelbelixPINVOKE.QCVD_EXD_COMM_get();
  /// <summary>
  /// QCVD_EXD_SSE is fetched once, during type initialization, like every field here. After that,
  /// reading it is a plain load of the stored char with no native call, so copying it into locals
  /// gains nothing. A const of your own would need a literal that the shown code never provides.
  /// </summary>
  public static readonly char QCVD_EXD_SSE = pelbelixPINVOKE.QCVD_EXD_SSE_get();
  /// <summary>
  /// The runtime runs a type's initialization once. Other threads that touch the class during that
  /// run wait until it finishes, so concurrent first reads of these fields see them fully set.
  /// </summary>
  public static readonly char QCVD_EXD_SZSE = pelbelixPINVOKE.QCVD_EXD_SZSE_get();
  public static readonly char QCVD_EXD_HK = pelbelixPINVOKE.QCVD_EXD_HK_get();
  /// <summary>
  /// EXD has five members: COMM, SSE, SZSE, HK and BSE. QCVD_Credit_EXD_* and QCVD_Option_EXD_*
  /// declare the same five names in the same order. A mapping between the three groups can pair
  /// members by name, but it has to read each side from its own field.
  /// </summary>
  public static readonly char QCVD_EXD_BSE = pelbelixPINVOKE.QCVD_EXD_BSE_get();
  /// <summary>
  /// The authentication-mode codes start here. Compare them only against fields of this group.
  /// Nothing here shows that codes in different groups have distinct values, so a value can only be
  /// read correctly against the group its field belongs to.
  /// </summary>
  public static readonly char QCVD_AM_Password = pelbelixPINVOKE.QCVD_AM_Password_get();
  /// <summary>
  /// AM has three members: Password, FingerPrint and CertInfo. No QCVD_Credit_AM_ or
  /// QCVD_Option_AM_ copy is declared. QCVD_Credit_AML_* further down only shares the first letters
  /// of the prefix and is a different group.
  /// </summary>
  public static readonly char QCVD_AM_FingerPrint = pelbelixPINVOKE.QCVD_AM_FingerPrint_get();
  public static readonly char QCVD_AM_CertInfo = pelbelixPINVOKE.QCVD_AM_CertInfo_get();
  /// <summary>
  /// The PT pair, Net and Gross, has an option copy, QCVD_Option_PT_*, with the same two names.
  /// QCVD_BT_Gross and QCVD_BT_Net later form another pair with those names but separate getters. A
  /// PT value tested against a BT field compiles and can match or miss by chance.
  /// </summary>
  public static readonly char QCVD_PT_Net = pelbelixPINVOKE.QCVD_PT_Net_get();
  public static readonly char QCVD_PT_Gross = pelbelixPINVOKE.QCVD_PT_Gross_get();
  /// <summary>
  /// The plain PID group includes QCVD_PID_BJStock. The credit PID group further down has no
  /// BJStock field, and the option PID group has a different member set. Do not carry one group's
  /// members over to another.
  /// </summary>
  public static readonly char QCVD_PID_COMMON = pelbelixPINVOKE.QCVD_PID_COMMON_get();
  /// <summary>
  /// The SH PID members run Stock, Fund, Bond, Standard, Repurchase, and the SZ members repeat that
  /// order. The credit PID group keeps the same ten in the same order. The option PID group keeps
  /// only Stock, Fund and Bond on each side.
  /// </summary>
  public static readonly char QCVD_PID_SHStock = pelbelixPINVOKE.QCVD_PID_SHStock_get();
  public static readonly char QCVD_PID_SHFund = pelbelixPINVOKE.QCVD_PID_SHFund_get();
  public static readonly char QCVD_PID_SHBond = pelbelixPINVOKE.QCVD_PID_SHBond_get();
  public static readonly char QCVD_PID_SHStandard = pelbelixPINVOKE.QCVD_PID_SHStandard_get();
  public static readonly char QCVD_PID_SHRepurchase = pelbelixPINVOKE.QCVD_PID_SHRepurchase_get();
  public static readonly char QCVD_PID_SZStock = pelbelixPINVOKE.QCVD_PID_SZStock_get();
  public static readonly char QCVD_PID_SZFund = pelbelixPINVOKE.QCVD_PID_SZFund_get();
  public static readonly char QCVD_PID_SZBond = pelbelixPINVOKE.QCVD_PID_SZBond_get();
  public static readonly char QCVD_PID_SZStandard = pelbelixPINVOKE.QCVD_PID_SZStandard_get();
  public static readonly char QCVD_PID_SZRepurchase = pelbelixPINVOKE.QCVD_PID_SZRepurchase_get();
  /// <summary>
  /// The four SZSEHK PID members are Main, GEM, ETS and NasdaqAMX. They have credit copies of the
  /// same names but no option copies, so an option-side mapping has no field to send them to.
  /// </summary>
  public static readonly char QCVD_PID_SZSEHKMain = pelbelixPINVOKE.QCVD_PID_SZSEHKMain_get();
  public static readonly char QCVD_PID_SZSEHKGEM = pelbelixPINVOKE.QCVD_PID_SZSEHKGEM_get();
  public static readonly char QCVD_PID_SZSEHKETS = pelbelixPINVOKE.QCVD_PID_SZSEHKETS_get();
  public static readonly char QCVD_PID_SZSEHKNasdaqAMX = pelbelixPINVOKE.QCVD_PID_SZSEHKNasdaqAMX_get();
  /// <summary>
  /// SHKC is the last PID member that the plain and credit groups share; after it the plain group
  /// adds only BJStock.
  /// </summary>
  public static readonly char QCVD_PID_SHKC = pelbelixPINVOKE.QCVD_PID_SHKC_get();
  /// <summary>
  /// With BJStock the plain PID group has seventeen members, against sixteen in the credit group
  /// and nine in the option group. Any table that converts plain PID codes to credit ones needs an
  /// explicit case for BJStock, which has no target.
  /// </summary>
  public static readonly char QCVD_PID_BJStock = pelbelixPINVOKE.QCVD_PID_BJStock_get();
  /// <summary>
  /// LGT has three members: ZHCN, ZHHK and ENUS. QCVD_Credit_LGT_* repeats them, and no
  /// QCVD_Option_LGT_* group is declared, so option-side code has no language field of its own
  /// here.
  /// </summary>
  public static readonly char QCVD_LGT_ZHCN = pelbelixPINVOKE.QCVD_LGT_ZHCN_get();
  public static readonly char QCVD_LGT_ZHHK = pelbelixPINVOKE.QCVD_LGT_ZHHK_get();
  /// <summary>
  /// ENUS closes the LGT group. Passing a credit LGT value where a plain one is expected compiles,
  /// because both are char. The type system gives no warning when groups are mixed up; only the
  /// field name shows which group a value belongs to.
  /// </summary>
  public static readonly char QCVD_LGT_ENUS = pelbelixPINVOKE.QCVD_LGT_ENUS_get();
  /// <summary>
  /// The plain bank codes. The credit bank group further down has the same member names, read
  /// through separate getters. The option bank group has a different member set, with CITIC and
  /// SPABANK and no CMB, NJCB, SHCB, HXB, PACB, NBCB, BOB or PSBC.
  /// </summary>
  public static readonly char QCVD_BKID_TELTEVAN = pelbelixPINVOKE.QCVD_BKID_TELTEVAN_get();
  /// <summary>
  /// The plain BKID group has nineteen members, from QCVD_BKID_TELTEVAN to QCVD_BKID_PSBC. They are
  /// read one getter each in the order shown. That order is the order of initialization only; it
  /// does not rank the codes.
  /// </summary>
  public static readonly char QCVD_BKID_ABC = pelbelixPINVOKE.QCVD_BKID_ABC_get();
  public static readonly char QCVD_BKID_ICBC = pelbelixPINVOKE.QCVD_BKID_ICBC_get();
  public static readonly char QCVD_BKID_BOC = pelbelixPINVOKE.QCVD_BKID_BOC_get();
  /// <summary>
  /// QCVD_BKID_CMB and QCVD_BKID_CMBC are distinct fields with separate getters, even though one
  /// name is a prefix of the other. Only CMBC has a same-named member in the option group,
  /// QCVD_Option_BKID_CMBC.
  /// </summary>
  public static readonly char QCVD_BKID_CMB = pelbelixPINVOKE.QCVD_BKID_CMB_get();
  public static readonly char QCVD_BKID_BC = pelbelixPINVOKE.QCVD_BKID_BC_get();
  public static readonly char QCVD_BKID_SPDB = pelbelixPINVOKE.QCVD_BKID_SPDB_get();
  public static readonly char QCVD_BKID_CIB = pelbelixPINVOKE.QCVD_BKID_CIB_get();
  public static readonly char QCVD_BKID_CEB = pelbelixPINVOKE.QCVD_BKID_CEB_get();
  public static readonly char QCVD_BKID_GDB = pelbelixPINVOKE.QCVD_BKID_GDB_get();
  public static readonly char QCVD_BKID_NJCB = pelbelixPINVOKE.QCVD_BKID_NJCB_get();
  public static readonly char QCVD_BKID_SHCB = pelbelixPINVOKE.QCVD_BKID_SHCB_get();
  /// <summary>
  /// The option group has no field named QCVD_Option_BKID_CITICB; its list has
  /// QCVD_Option_BKID_CITIC instead. The credit group keeps the CITICB spelling, as
  /// QCVD_Credit_BKID_CITICB.
  /// </summary>
  public static readonly char QCVD_BKID_CITICB = pelbelixPINVOKE.QCVD_BKID_CITICB_get();
  public static readonly char QCVD_BKID_HXB = pelbelixPINVOKE.QCVD_BKID_HXB_get();
  public static readonly char QCVD_BKID_CMBC = pelbelixPINVOKE.QCVD_BKID_CMBC_get();
  public static readonly char QCVD_BKID_PACB = pelbelixPINVOKE.QCVD_BKID_PACB_get();
  public static readonly char QCVD_BKID_NBCB = pelbelixPINVOKE.QCVD_BKID_NBCB_get();
  public static readonly char QCVD_BKID_BOB = pelbelixPINVOKE.QCVD_BKID_BOB_get();
  /// <summary>
  /// PSBC closes the plain list, and the credit list ends on the same member. The plain and credit
  /// BKID groups line up one to one, by name and by position, across all nineteen members.
  /// </summary>
  public static readonly char QCVD_BKID_PSBC = pelbelixPINVOKE.QCVD_BKID_PSBC_get();
  /// <summary>
  /// The plain RM group has seven members. The credit group has the same seven; the option RM group
  /// further down has only Normal and Template.
  /// </summary>
  public static readonly char QCVD_RM_Normal = pelbelixPINVOKE.QCVD_RM_Normal_get();
  /// <summary>
  /// Normal and Template, the first two RM members, are the only names the option RM group keeps. A
  /// plain or credit RM value outside those two has no option counterpart.
  /// </summary>
  public static readonly char QCVD_RM_Template = pelbelixPINVOKE.QCVD_RM_Template_get();
  public static readonly char QCVD_RM_Discount = pelbelixPINVOKE.QCVD_RM_Discount_get();
  /// <summary>
  /// NDNC, NDYC, YDNC and YDYC are four separate fields whose names differ in two letters. Each has
  /// its own getter, so none of their values can be derived from another by changing a character.
  /// </summary>
  public static readonly char QCVD_RM_NDNC = pelbelixPINVOKE.QCVD_RM_NDNC_get();
  public static readonly char QCVD_RM_NDYC = pelbelixPINVOKE.QCVD_RM_NDYC_get();
  public static readonly char QCVD_RM_YDNC = pelbelixPINVOKE.QCVD_RM_YDNC_get();
  /// <summary>
  /// YDYC ends the plain RM group. The credit copy runs through the same seven names in the same
  /// order and ends on QCVD_Credit_RM_YDYC.
  /// </summary>
  public static readonly char QCVD_RM_YDYC = pelbelixPINVOKE.QCVD_RM_YDYC_get();
  /// <summary>
  /// USTS has three members: Enabled, Disabled and Locked. The credit and option groups each
  /// declare the same three names, so a status check can have the same branch structure for every
  /// group while reading each group's own fields.
  /// </summary>
  public static readonly char QCVD_USTS_Enabled = pelbelixPINVOKE.QCVD_USTS_Enabled_get();
  public static readonly char QCVD_USTS_Disabled = pelbelixPINVOKE.QCVD_USTS_Disabled_get();
  /// <summary>
  /// A status that matches none of Enabled, Disabled or Locked falls outside this group. An if
  /// chain over these three should test all of them and handle anything else in its own final
  /// branch, rather than treating the last test as a default.
  /// </summary>
  public static readonly char QCVD_USTS_Locked = pelbelixPINVOKE.QCVD_USTS_Locked_get();
  /// <summary>
  /// The order-unit codes. The option variant of this group is QCVD_Option_OUT_*.
  /// </summary>
  public static readonly char QCVD_OUT_Shou = pelbelixPINVOKE.QCVD_OUT_Shou_get();
  /// <summary>
  /// The four OUT members are Shou, Gu, Fen and Zhang, used as they stand. They match
  /// QCVD_Option_OUT_* name for name and in the same order. There is no credit OUT group in this
  /// class.
  /// </summary>
  public static readonly char QCVD_OUT_Gu = pelbelixPINVOKE.QCVD_OUT_Gu_get();
  public static readonly char QCVD_OUT_Fen = pelbelixPINVOKE.QCVD_OUT_Fen_get();
  /// <summary>
  /// Zhang closes the OUT group. The fields hold codes only, with no factor between units, so
  /// converting a quantity from one unit to another cannot be done from these fields alone.
  /// </summary>
  public static readonly char QCVD_OUT_Zhang = pelbelixPINVOKE.QCVD_OUT_Zhang_get();
  /// <summary>
  /// The plain identity-card codes. The credit and option groups have the same member names, each
  /// read through its own getter.
  /// </summary>
  public static readonly char QCVD_ICT_EID = pelbelixPINVOKE.QCVD_ICT_EID_get();
  /// <summary>
  /// The twenty ICT members are declared in the same order in the plain, credit and option groups,
  /// from EID to OtherCard. A lookup between groups can therefore pair entries by position as well
  /// as by name.
  /// </summary>
  public static readonly char QCVD_ICT_IDCard = pelbelixPINVOKE.QCVD_ICT_IDCard_get();
  public static readonly char QCVD_ICT_OfficerIDCard = pelbelixPINVOKE.QCVD_ICT_OfficerIDCard_get();
  public static readonly char QCVD_ICT_PoliceIDCard = pelbelixPINVOKE.QCVD_ICT_PoliceIDCard_get();
  public static readonly char QCVD_ICT_SoldierIDCard = pelbelixPINVOKE.QCVD_ICT_SoldierIDCard_get();
  public static readonly char QCVD_ICT_HouseholdRegister = pelbelixPINVOKE.QCVD_ICT_HouseholdRegister_get();
  /// <summary>
  /// Passport is seventh of twenty. Nothing shown ties a member's position to its char value, so
  /// position can only be used for pairing groups, never for computing a code.
  /// </summary>
  public static readonly char QCVD_ICT_Passport = pelbelixPINVOKE.QCVD_ICT_Passport_get();
  public static readonly char QCVD_ICT_TaiwanCompatriotIDCard = pelbelixPINVOKE.QCVD_ICT_TaiwanCompatriotIDCard_get();
  public static readonly char QCVD_ICT_HomeComingCard = pelbelixPINVOKE.QCVD_ICT_HomeComingCard_get();
  public static readonly char QCVD_ICT_LicenseNo = pelbelixPINVOKE.QCVD_ICT_LicenseNo_get();
  public static readonly char QCVD_ICT_TaxNo = pelbelixPINVOKE.QCVD_ICT_TaxNo_get();
  public static readonly char QCVD_ICT_HMMainlandTravelPermit = pelbelixPINVOKE.QCVD_ICT_HMMainlandTravelPermit_get();
  public static readonly char QCVD_ICT_TwMainlandTravelPermit = pelbelixPINVOKE.QCVD_ICT_TwMainlandTravelPermit_get();
  public static readonly char QCVD_ICT_DrivingLicense = pelbelixPINVOKE.QCVD_ICT_DrivingLicense_get();
  public static readonly char QCVD_ICT_SocialID = pelbelixPINVOKE.QCVD_ICT_SocialID_get();
  public static readonly char QCVD_ICT_LocalID = pelbelixPINVOKE.QCVD_ICT_LocalID_get();
  public static readonly char QCVD_ICT_BusinessRegistration = pelbelixPINVOKE.QCVD_ICT_BusinessRegistration_get();
  public static readonly char QCVD_ICT_HKMCIDCard = pelbelixPINVOKE.QCVD_ICT_HKMCIDCard_get();
  public static readonly char QCVD_ICT_AccountsPermits = pelbelixPINVOKE.QCVD_ICT_AccountsPermits_get();
  /// <summary>
  /// OtherCard is the last ICT member. The credit and option copies also end on OtherCard, so each
  /// of the three groups has twenty members.
  /// </summary>
  public static readonly char QCVD_ICT_OtherCard = pelbelixPINVOKE.QCVD_ICT_OtherCard_get();
  /// <summary>
  /// FAT has three members: Normal, Credit and Derivatives. The credit and option FAT groups repeat
  /// them. The CIDT and SIDT groups reuse the same three names alongside others, and each of those
  /// fields is read separately.
  /// </summary>
  public static readonly char QCVD_FAT_Normal = pelbelixPINVOKE.QCVD_FAT_Normal_get();
  public static readonly char QCVD_FAT_Credit = pelbelixPINVOKE.QCVD_FAT_Credit_get();
  /// <summary>
  /// Derivatives ends the plain FAT group. Comparing a FAT value with QCVD_CIDT_Derivatives or
  /// QCVD_SIDT_Derivatives compiles, but it checks a different getter's value. Choose the field by
  /// its group prefix, not by the last word of its name.
  /// </summary>
  public static readonly char QCVD_FAT_Derivatives = pelbelixPINVOKE.QCVD_FAT_Derivatives_get();
  /// <summary>
  /// The plain direction codes. They include credit trading directions such as CreditBuy and
  /// SellRepay alongside the spot ones. QCVD_BC_* further down is a separate group with a different
  /// member set; for example, it has SubscribingShares and CustodyTransfer but no IPO or CreditBuy.
  /// </summary>
  public static readonly char QCVD_D_Buy = pelbelixPINVOKE.QCVD_D_Buy_get();
  public static readonly char QCVD_D_Sell = pelbelixPINVOKE.QCVD_D_Sell_get();
  public static readonly char QCVD_D_ETFPur = pelbelixPINVOKE.QCVD_D_ETFPur_get();
  public static readonly char QCVD_D_ETFRed = pelbelixPINVOKE.QCVD_D_ETFRed_get();
  /// <summary>
  /// QCVD_D_IPO is the fifth of thirty-two D members. The credit D group declares all thirty-two
  /// names in the same order, from Buy to TCRSell, so the two groups can be paired by position or
  /// by name.
  /// </summary>
  public static readonly char QCVD_D_IPO = pelbelixPINVOKE.QCVD_D_IPO_get();
  public static readonly char QCVD_D_Repurchase = pelbelixPINVOKE.QCVD_D_Repurchase_get();
  public static readonly char QCVD_D_ReverseRepur = pelbelixPINVOKE.QCVD_D_ReverseRepur_get();
  public static readonly char QCVD_D_OeFundPur = pelbelixPINVOKE.QCVD_D_OeFundPur_get();
  public static readonly char QCVD_D_OeFundRed = pelbelixPINVOKE.QCVD_D_OeFundRed_get();
  /// <summary>
  /// CollateralIn and CollateralOut share their names with QCVD_CLTD_CollateralIn and
  /// QCVD_CLTD_CollateralOut further down. Those form a separate two-member group with their own
  /// getters, so a direction read as D has to be tested against D fields.
  /// </summary>
  public static readonly char QCVD_D_CollateralIn = pelbelixPINVOKE.QCVD_D_CollateralIn_get();
  public static readonly char QCVD_D_CollateralOut = pelbelixPINVOKE.QCVD_D_CollateralOut_get();
  public static readonly char QCVD_D_PledgeIn = pelbelixPINVOKE.QCVD_D_PledgeIn_get();
  public static readonly char QCVD_D_PledgeOut = pelbelixPINVOKE.QCVD_D_PledgeOut_get();
  public static readonly char QCVD_D_Rationed = pelbelixPINVOKE.QCVD_D_Rationed_get();
  public static readonly char QCVD_D_Split = pelbelixPINVOKE.QCVD_D_Split_get();
  public static readonly char QCVD_D_Merge = pelbelixPINVOKE.QCVD_D_Merge_get();
  /// <summary>
  /// CreditBuy, CreditSell, SellRepay, BuyRepay and the three transfer members that follow appear
  /// in the plain D group and in QCVD_Credit_D_* under the same names. The group to use is the one
  /// the call expects; the Credit word in a member name does not pick it.
  /// </summary>
  public static readonly char QCVD_D_CreditBuy = pelbelixPINVOKE.QCVD_D_CreditBuy_get();
  public static readonly char QCVD_D_CreditSell = pelbelixPINVOKE.QCVD_D_CreditSell_get();
  public static readonly char QCVD_D_SellRepay = pelbelixPINVOKE.QCVD_D_SellRepay_get();
  public static readonly char QCVD_D_BuyRepay = pelbelixPINVOKE.QCVD_D_BuyRepay_get();
  public static readonly char QCVD_D_RepayTransfer = pelbelixPINVOKE.QCVD_D_RepayTransfer_get();
  public static readonly char QCVD_D_SurplusTransfer = pelbelixPINVOKE.QCVD_D_SurplusTransfer_get();
  public static readonly char QCVD_D_SourceTransfer = pelbelixPINVOKE.QCVD_D_SourceTransfer_get();
  /// <summary>
  /// BondConvertStock and BondPutback have same-named members in the BC group, and
  /// QCVD_BC_PutbackRelieve matches QCVD_D_PutbackRelieve. Many D and BC names overlap, but their
  /// values come from different getters.
  /// </summary>
  public static readonly char QCVD_D_BondConvertStock = pelbelixPINVOKE.QCVD_D_BondConvertStock_get();
  public static readonly char QCVD_D_BondPutback = pelbelixPINVOKE.QCVD_D_BondPutback_get();
  public static readonly char QCVD_D_ETFOtPur = pelbelixPINVOKE.QCVD_D_ETFOtPur_get();
  public static readonly char QCVD_D_ETFOtRed = pelbelixPINVOKE.QCVD_D_ETFOtRed_get();
  public static readonly char QCVD_D_PutbackRelieve = pelbelixPINVOKE.QCVD_D_PutbackRelieve_get();
  /// <summary>
  /// IOIBuy, IOISell, TCRBuy and TCRSell have no BC counterparts by name. A conversion from D to BC
  /// must also reject IPO, the collateral moves, the credit members and the three transfer members,
  /// none of which exist in BC.
  /// </summary>
  public static readonly char QCVD_D_IOIBuy = pelbelixPINVOKE.QCVD_D_IOIBuy_get();
  public static readonly char QCVD_D_IOISell = pelbelixPINVOKE.QCVD_D_IOISell_get();
  public static readonly char QCVD_D_TCRBuy = pelbelixPINVOKE.QCVD_D_TCRBuy_get();
  /// <summary>
  /// TCRSell is the thirty-second D member. An if chain over this group can run thirty-two
  /// comparisons for a value that matches none, so put the members a caller tests most often at the
  /// front of the chain.
  /// </summary>
  public static readonly char QCVD_D_TCRSell = pelbelixPINVOKE.QCVD_D_TCRSell_get();
  /// <summary>
  /// BT lists Gross before Net, the reverse of the PT pair above. Pair these two groups by field
  /// name, never by their order of declaration.
  /// </summary>
  public static readonly char QCVD_BT_Gross = pelbelixPINVOKE.QCVD_BT_Gross_get();
  public static readonly char QCVD_BT_Net = pelbelixPINVOKE.QCVD_BT_Net_get();
  /// <summary>
  /// UTYPE has three members: BrokerUser, SuperUser and Investor. The credit and option UTYPE
  /// groups repeat all three names, each through its own getter.
  /// </summary>
  public static readonly char QCVD_UTYPE_BrokerUser = pelbelixPINVOKE.QCVD_UTYPE_BrokerUser_get();
  public static readonly char QCVD_UTYPE_SuperUser = pelbelixPINVOKE.QCVD_UTYPE_SuperUser_get();
  public static readonly char QCVD_UTYPE_Investor = pelbelixPINVOKE.QCVD_UTYPE_Investor_get();
  /// <summary>
  /// The condition codes. The credit and option groups repeat these ten member names.
  /// </summary>
  public static readonly char QCVD_CC_TradeTouch = pelbelixPINVOKE.QCVD_CC_TradeTouch_get();
  /// <summary>
  /// The first four CC members end in Touch. The other six each name a price and a comparison with
  /// the stop price. The credit and option CC groups keep the same ten names in the same order.
  /// </summary>
  public static readonly char QCVD_CC_CancelTouch = pelbelixPINVOKE.QCVD_CC_CancelTouch_get();
  public static readonly char QCVD_CC_TimeTouch = pelbelixPINVOKE.QCVD_CC_TimeTouch_get();
  public static readonly char QCVD_CC_SegmentTouch = pelbelixPINVOKE.QCVD_CC_SegmentTouch_get();
  /// <summary>
  /// The LastPrice members use GreaterThan and LesserThan in their names, while the Ask and Bid
  /// members use GreaterEqual and LesserEqual. Keep that naming when mapping them to other code;
  /// the fields are separate and none stands in for another.
  /// </summary>
  public static readonly char QCVD_CC_LastPriceGreaterThanStopPrice = pelbelixPINVOKE.QCVD_CC_LastPriceGreaterThanStopPrice_get();
  public static readonly char QCVD_CC_LastPriceLesserThanStopPrice = pelbelixPINVOKE.QCVD_CC_LastPriceLesserThanStopPrice_get();
  public static readonly char QCVD_CC_AskPriceGreaterEqualStopPrice = pelbelixPINVOKE.QCVD_CC_AskPriceGreaterEqualStopPrice_get();
  public static readonly char QCVD_CC_AskPriceLesserEqualStopPrice = pelbelixPINVOKE.QCVD_CC_AskPriceLesserEqualStopPrice_get();
  public static readonly char QCVD_CC_BidPriceGreaterEqualStopPrice = pelbelixPINVOKE.QCVD_CC_BidPriceGreaterEqualStopPrice_get();
  /// <summary>
  /// BidPriceLesserEqualStopPrice ends the ten CC members. Compare stored condition codes only with
  /// ==, because listing order says nothing about which char value is larger.
  /// </summary>
  public static readonly char QCVD_CC_BidPriceLesserEqualStopPrice = pelbelixPINVOKE.QCVD_CC_BidPriceLesserEqualStopPrice_get();
  /// <summary>
  /// ETFCTSTAT has five members, Forbidden, Allow, Force, CBAllow and CBForce, and no credit or
  /// option copy. The CB-prefixed members are separate fields with their own getters, not
  /// combinations of Allow or Force.
  /// </summary>
  public static readonly char QCVD_ETFCTSTAT_Forbidden = pelbelixPINVOKE.QCVD_ETFCTSTAT_Forbidden_get();
  public static readonly char QCVD_ETFCTSTAT_Allow = pelbelixPINVOKE.QCVD_ETFCTSTAT_Allow_get();
  public static readonly char QCVD_ETFCTSTAT_Force = pelbelixPINVOKE.QCVD_ETFCTSTAT_Force_get();
  /// <summary>
  /// Each code is a single char. Combining two codes with | yields an int in C#, not a char, so the
  /// result cannot go back into a char field without a cast. Store and test each code whole.
  /// </summary>
  public static readonly char QCVD_ETFCTSTAT_CBAllow = pelbelixPINVOKE.QCVD_ETFCTSTAT_CBAllow_get();
  public static readonly char QCVD_ETFCTSTAT_CBForce = pelbelixPINVOKE.QCVD_ETFCTSTAT_CBForce_get();
  /// <summary>
  /// CRT has two members, IS and OS, used as they stand, and no credit or option copy.
  /// </summary>
  public static readonly char QCVD_CRT_IS = pelbelixPINVOKE.QCVD_CRT_IS_get();
  public static readonly char QCVD_CRT_OS = pelbelixPINVOKE.QCVD_CRT_OS_get();
  /// <summary>
  /// OPRTSRC has four members: DBCommand, SyncAPI, AutoTrigger and EmergencyAPI. The credit copy
  /// keeps all four. The option copy has DBCommand and SyncAPI, then RealTimeAuto in place of the
  /// last two.
  /// </summary>
  public static readonly char QCVD_OPRTSRC_DBCommand = pelbelixPINVOKE.QCVD_OPRTSRC_DBCommand_get();
  public static readonly char QCVD_OPRTSRC_SyncAPI = pelbelixPINVOKE.QCVD_OPRTSRC_SyncAPI_get();
  public static readonly char QCVD_OPRTSRC_AutoTrigger = pelbelixPINVOKE.QCVD_OPRTSRC_AutoTrigger_get();
  /// <summary>
  /// EmergencyAPI closes the plain OPRTSRC group. Neither it nor AutoTrigger has a same-named
  /// option field, so option-side source codes must be tested against QCVD_Option_OPRTSRC_* alone.
  /// </summary>
  public static readonly char QCVD_OPRTSRC_EmergencyAPI = pelbelixPINVOKE.QCVD_OPRTSRC_EmergencyAPI_get();
  /// <summary>
  /// OPERW has seven members, from Non to Channel, and the credit OPERW group repeats all seven in
  /// order. The option group has five related fields, one of which is declared as
  /// QCVD_Option_MobileClient.
  /// </summary>
  public static readonly char QCVD_OPERW_Non = pelbelixPINVOKE.QCVD_OPERW_Non_get();
  public static readonly char QCVD_OPERW_Telephone = pelbelixPINVOKE.QCVD_OPERW_Telephone_get();
  public static readonly char QCVD_OPERW_OTC = pelbelixPINVOKE.QCVD_OPERW_OTC_get();
  public static readonly char QCVD_OPERW_MobileClient = pelbelixPINVOKE.QCVD_OPERW_MobileClient_get();
  public static readonly char QCVD_OPERW_PCClient = pelbelixPINVOKE.QCVD_OPERW_PCClient_get();
  public static readonly char QCVD_OPERW_TY = pelbelixPINVOKE.QCVD_OPERW_TY_get();
  public static readonly char QCVD_OPERW_Channel = pelbelixPINVOKE.QCVD_OPERW_Channel_get();
  /// <summary>
  /// OPT has six members: AnyPrice, LimitPrice, BestPrice, FixPrice, FiveLevelPrice and
  /// HomeBestPrice. The credit OPT group repeats all six; the option OPT group has no FixPrice.
  /// </summary>
  public static readonly char QCVD_OPT_AnyPrice = pelbelixPINVOKE.QCVD_OPT_AnyPrice_get();
  public static readonly char QCVD_OPT_LimitPrice = pelbelixPINVOKE.QCVD_OPT_LimitPrice_get();
  public static readonly char QCVD_OPT_BestPrice = pelbelixPINVOKE.QCVD_OPT_BestPrice_get();
  /// <summary>
  /// FixPrice is the one plain OPT member with no option counterpart. Option price types such as
  /// LastPrice and Relative have plain counterparts only in the TOPT group, not in OPT.
  /// </summary>
  public static readonly char QCVD_OPT_FixPrice = pelbelixPINVOKE.QCVD_OPT_FixPrice_get();
  public static readonly char QCVD_OPT_FiveLevelPrice = pelbelixPINVOKE.QCVD_OPT_FiveLevelPrice_get();
  /// <summary>
  /// HomeBestPrice closes OPT. LOT_HomeBest, GOT_HomeBest and GOT_FixPrice further down use similar
  /// words in other groups with other getters, so a price type read as OPT cannot be tested against
  /// them.
  /// </summary>
  public static readonly char QCVD_OPT_HomeBestPrice = pelbelixPINVOKE.QCVD_OPT_HomeBestPrice_get();
  /// <summary>
  /// TOPT and TOVT are groups separate from OPT. The option variant merges these members into
  /// QCVD_Option_OPT_*, with LastPrice, Relative, AskPrice1 and BidPrice1 there, and uses
  /// QCVD_Option_OVT_* for volume.
  /// </summary>
  public static readonly char QCVD_TOPT_CustomPrice = pelbelixPINVOKE.QCVD_TOPT_CustomPrice_get();
  /// <summary>
  /// TOPT has five members: CustomPrice, LastPrice, AskPrice1, BidPrice1 and Relative.
  /// QCVD_Credit_TOPT_* repeats all five. CustomPrice is the only one with no same-named member in
  /// QCVD_Option_OPT_*.
  /// </summary>
  public static readonly char QCVD_TOPT_LastPrice = pelbelixPINVOKE.QCVD_TOPT_LastPrice_get();
  public static readonly char QCVD_TOPT_AskPrice1 = pelbelixPINVOKE.QCVD_TOPT_AskPrice1_get();
  public static readonly char QCVD_TOPT_BidPrice1 = pelbelixPINVOKE.QCVD_TOPT_BidPrice1_get();
  public static readonly char QCVD_TOPT_Relative = pelbelixPINVOKE.QCVD_TOPT_Relative_get();
  /// <summary>
  /// TOVT has two members, CustomVol and RelativeVol. QCVD_Credit_TOVT_* and QCVD_Option_OVT_* use
  /// the same two names, so volume-type handling has three separate pairs of fields to choose from.
  /// </summary>
  public static readonly char QCVD_TOVT_CustomVol = pelbelixPINVOKE.QCVD_TOVT_CustomVol_get();
  public static readonly char QCVD_TOVT_RelativeVol = pelbelixPINVOKE.QCVD_TOVT_RelativeVol_get();
  /// <summary>
  /// The time-condition codes. Credit and option groups repeat the same six members.
  /// </summary>
  public static readonly char QCVD_TC_IOC = pelbelixPINVOKE.QCVD_TC_IOC_get();
  /// <summary>
  /// TC has six members: IOC, GFS, GFD, GTD, GTC and GFA, used as they stand. The credit and option
  /// TC groups declare the same six names in the same order.
  /// </summary>
  public static readonly char QCVD_TC_GFS = pelbelixPINVOKE.QCVD_TC_GFS_get();
  public static readonly char QCVD_TC_GFD = pelbelixPINVOKE.QCVD_TC_GFD_get();
  public static readonly char QCVD_TC_GTD = pelbelixPINVOKE.QCVD_TC_GTD_get();
  /// <summary>
  /// GTD and GTC differ by one letter in their names but come from separate getters. A mistyped
  /// field name still compiles if it names another existing field, and that mistake produces no
  /// warning.
  /// </summary>
  public static readonly char QCVD_TC_GTC = pelbelixPINVOKE.QCVD_TC_GTC_get();
  public static readonly char QCVD_TC_GFA = pelbelixPINVOKE.QCVD_TC_GFA_get();
  /// <summary>
  /// VC has three members, AV, MV and CV, used as they stand. The credit and option VC groups
  /// repeat them in the same order.
  /// </summary>
  public static readonly char QCVD_VC_AV = pelbelixPINVOKE.QCVD_VC_AV_get();
  public static readonly char QCVD_VC_MV = pelbelixPINVOKE.QCVD_VC_MV_get();
  public static readonly char QCVD_VC_CV = pelbelixPINVOKE.QCVD_VC_CV_get();
  /// <summary>
  /// The plain forced-close reasons. The option group has the same seven members. The credit group
  /// has a different set: NotForceClose, MoneyNotEnough, PositionOverFull and Other.
  /// </summary>
  public static readonly char QCVD_FCC_NotForceClose = pelbelixPINVOKE.QCVD_FCC_NotForceClose_get();
  /// <summary>
  /// Only NotForceClose and Other exist under the same names in all three FCC groups. A reason code
  /// read across groups can be matched by name only for those two; the rest need explicit per-group
  /// handling.
  /// </summary>
  public static readonly char QCVD_FCC_LackDeposit = pelbelixPINVOKE.QCVD_FCC_LackDeposit_get();
  public static readonly char QCVD_FCC_ClientOverPositionLimit = pelbelixPINVOKE.QCVD_FCC_ClientOverPositionLimit_get();
  public static readonly char QCVD_FCC_MemberOverPositionLimit = pelbelixPINVOKE.QCVD_FCC_MemberOverPositionLimit_get();
  /// <summary>
  /// NotMultiple and Violation, like the other plain FCC members, are repeated by QCVD_Option_FCC_*
  /// in the same order, so the plain and option groups pair one to one across all seven.
  /// </summary>
  public static readonly char QCVD_FCC_NotMultiple = pelbelixPINVOKE.QCVD_FCC_NotMultiple_get();
  public static readonly char QCVD_FCC_Violation = pelbelixPINVOKE.QCVD_FCC_Violation_get();
  public static readonly char QCVD_FCC_Other = pelbelixPINVOKE.QCVD_FCC_Other_get();
  /// <summary>
  /// The EOT group. The credit group repeats these nine members.
  /// </summary>
  public static readonly char QCVD_EOT_Review = pelbelixPINVOKE.QCVD_EOT_Review_get();
  /// <summary>
  /// EOT has nine members, Review, Cancel, Limit, FRC, FRL, BP, HP, FAK and FOK, used as they
  /// stand. QCVD_GOT_FAK and QCVD_GOT_FOK later share two of these names in a different group.
  /// </summary>
  public static readonly char QCVD_EOT_Cancel = pelbelixPINVOKE.QCVD_EOT_Cancel_get();
  public static readonly char QCVD_EOT_Limit = pelbelixPINVOKE.QCVD_EOT_Limit_get();
  public static readonly char QCVD_EOT_FRC = pelbelixPINVOKE.QCVD_EOT_FRC_get();
  public static readonly char QCVD_EOT_FRL = pelbelixPINVOKE.QCVD_EOT_FRL_get();
  public static readonly char QCVD_EOT_BP = pelbelixPINVOKE.QCVD_EOT_BP_get();
  public static readonly char QCVD_EOT_HP = pelbelixPINVOKE.QCVD_EOT_HP_get();
  public static readonly char QCVD_EOT_FAK = pelbelixPINVOKE.QCVD_EOT_FAK_get();
  /// <summary>
  /// FOK closes EOT. Because EOT_FOK and GOT_FOK are different fields, a test written against the
  /// wrong prefix still compiles and may never match.
  /// </summary>
  public static readonly char QCVD_EOT_FOK = pelbelixPINVOKE.QCVD_EOT_FOK_get();
  /// <summary>
  /// The plain transfer-direction codes. The credit group has the same twelve members. The option
  /// group ends with TransferIn and TransferOut instead of the bank and node moves.
  /// </summary>
  public static readonly char QCVD_TRNSD_In = pelbelixPINVOKE.QCVD_TRNSD_In_get();
  /// <summary>
  /// TRNSD has twelve members. In, Out, MoveIn, MoveOut, Freeze and UnFreeze are the six names
  /// shared by all three TRNSD groups, and they come first in each of them.
  /// </summary>
  public static readonly char QCVD_TRNSD_Out = pelbelixPINVOKE.QCVD_TRNSD_Out_get();
  public static readonly char QCVD_TRNSD_MoveIn = pelbelixPINVOKE.QCVD_TRNSD_MoveIn_get();
  public static readonly char QCVD_TRNSD_MoveOut = pelbelixPINVOKE.QCVD_TRNSD_MoveOut_get();
  public static readonly char QCVD_TRNSD_Freeze = pelbelixPINVOKE.QCVD_TRNSD_Freeze_get();
  public static readonly char QCVD_TRNSD_UnFreeze = pelbelixPINVOKE.QCVD_TRNSD_UnFreeze_get();
  /// <summary>
  /// StockToBank, BankToStock, NodeMoveIn and NodeMoveOut are four separate members. CashRepay and
  /// CashRepayInterestFee, which follow, are two more that only the credit group shares.
  /// </summary>
  public static readonly char QCVD_TRNSD_StockToBank = pelbelixPINVOKE.QCVD_TRNSD_StockToBank_get();
  public static readonly char QCVD_TRNSD_BankToStock = pelbelixPINVOKE.QCVD_TRNSD_BankToStock_get();
  public static readonly char QCVD_TRNSD_NodeMoveIn = pelbelixPINVOKE.QCVD_TRNSD_NodeMoveIn_get();
  public static readonly char QCVD_TRNSD_NodeMoveOut = pelbelixPINVOKE.QCVD_TRNSD_NodeMoveOut_get();
  public static readonly char QCVD_TRNSD_CashRepay = pelbelixPINVOKE.QCVD_TRNSD_CashRepay_get();
  /// <summary>
  /// CashRepayInterestFee ends the plain TRNSD group. The credit copy ends with the same name, so
  /// the plain and credit groups line up member for member across all twelve.
  /// </summary>
  public static readonly char QCVD_TRNSD_CashRepayInterestFee = pelbelixPINVOKE.QCVD_TRNSD_CashRepayInterestFee_get();
  /// <summary>
  /// CLTD holds only CollateralIn and CollateralOut. Its getters are distinct from those of
  /// QCVD_D_CollateralIn and QCVD_D_CollateralOut, and the shown code gives no link between the two
  /// groups.
  /// </summary>
  public static readonly char QCVD_CLTD_CollateralIn = pelbelixPINVOKE.QCVD_CLTD_CollateralIn_get();
  public static readonly char QCVD_CLTD_CollateralOut = pelbelixPINVOKE.QCVD_CLTD_CollateralOut_get();
  /// <summary>
  /// TranferHandling keeps the spelling of its getter, so renaming the field breaks callers, not
  /// the native call. The option group spells the same member TransferHandling. The option group
  /// also has no SendTradeEngine member.
  /// </summary>
  public static readonly char QCVD_TRANST_TranferHandling = pelbelixPINVOKE.QCVD_TRANST_TranferHandling_get();
  /// <summary>
  /// The credit TRANST copy keeps the same spelling, as QCVD_Credit_TRANST_TranferHandling. A
  /// search for TransferHandling therefore finds only the option field and misses both the plain
  /// and credit ones.
  /// </summary>
  public static readonly char QCVD_TRANST_TransferSuccess = pelbelixPINVOKE.QCVD_TRANST_TransferSuccess_get();
  public static readonly char QCVD_TRANST_TransferFail = pelbelixPINVOKE.QCVD_TRANST_TransferFail_get();
  public static readonly char QCVD_TRANST_RepealHandling = pelbelixPINVOKE.QCVD_TRANST_RepealHandling_get();
  /// <summary>
  /// RepealHandling, RepealSuccess and RepealFail mirror the three Transfer members before them.
  /// All six are separate getters, so a Repeal status is never the Transfer status with one field
  /// swapped.
  /// </summary>
  public static readonly char QCVD_TRANST_RepealSuccess = pelbelixPINVOKE.QCVD_TRANST_RepealSuccess_get();
  public static readonly char QCVD_TRANST_RepealFail = pelbelixPINVOKE.QCVD_TRANST_RepealFail_get();
  /// <summary>
  /// ExternalAccepted appears in all three TRANST groups under the same name, each read from its
  /// own getter.
  /// </summary>
  public static readonly char QCVD_TRANST_ExternalAccepted = pelbelixPINVOKE.QCVD_TRANST_ExternalAccepted_get();
  /// <summary>
  /// SendTradeEngine here shares its name with QCVD_OST_SendTradeEngine and
  /// QCVD_Credit_CTS_SendTradeEngine. Those belong to other groups and come from other getters, so
  /// a transfer status is tested only against TRANST fields.
  /// </summary>
  public static readonly char QCVD_TRANST_SendTradeEngine = pelbelixPINVOKE.QCVD_TRANST_SendTradeEngine_get();
  /// <summary>
  /// The position-query codes. The option group has no TodaySM member.
  /// </summary>
  public static readonly char QCVD_TPT_ALL = pelbelixPINVOKE.QCVD_TPT_ALL_get();
  /// <summary>
  /// TPT has five members: ALL, History, TodayBS, TodayPR and TodaySM. The credit copy keeps all
  /// five in the same order.
  /// </summary>
  public static readonly char QCVD_TPT_History = pelbelixPINVOKE.QCVD_TPT_History_get();
  public static readonly char QCVD_TPT_TodayBS = pelbelixPINVOKE.QCVD_TPT_TodayBS_get();
  public static readonly char QCVD_TPT_TodayPR = pelbelixPINVOKE.QCVD_TPT_TodayPR_get();
  public static readonly char QCVD_TPT_TodaySM = pelbelixPINVOKE.QCVD_TPT_TodaySM_get();
  /// <summary>
  /// The plain order-status codes. The option group QCVD_Option_OST_* has a different member set,
  /// including Handled, Failed, SendStock, SendTradeKernel and NON.
  /// </summary>
  public static readonly char QCVD_OST_Cached = pelbelixPINVOKE.QCVD_OST_Cached_get();
  /// <summary>
  /// Unknown is the second of nine OST members. The option OST group has no field named Unknown;
  /// its NON member is a separate name with its own getter.
  /// </summary>
  public static readonly char QCVD_OST_Unknown = pelbelixPINVOKE.QCVD_OST_Unknown_get();
  public static readonly char QCVD_OST_Accepted = pelbelixPINVOKE.QCVD_OST_Accepted_get();
  public static readonly char QCVD_OST_PartTraded = pelbelixPINVOKE.QCVD_OST_PartTraded_get();
  public static readonly char QCVD_OST_AllTraded = pelbelixPINVOKE.QCVD_OST_AllTraded_get();
  /// <summary>
  /// PartTradeCanceled and AllCanceled are spelled with one l. The option group spells its fields
  /// PartTradedCancelled and Cancelled, so name searches across groups need both spellings.
  /// </summary>
  public static readonly char QCVD_OST_PartTradeCanceled = pelbelixPINVOKE.QCVD_OST_PartTradeCanceled_get();
  public static readonly char QCVD_OST_AllCanceled = pelbelixPINVOKE.QCVD_OST_AllCanceled_get();
  public static readonly char QCVD_OST_Rejected = pelbelixPINVOKE.QCVD_OST_Rejected_get();
  /// <summary>
  /// SendTradeEngine closes the nine plain OST members. The credit OST group repeats all nine in
  /// the same order, so the two pair by position as well as by name.
  /// </summary>
  public static readonly char QCVD_OST_SendTradeEngine = pelbelixPINVOKE.QCVD_OST_SendTradeEngine_get();
  /// <summary>
  /// The condition-order status codes, from Initial to Failed. Credit and option groups repeat
  /// these six members.
  /// </summary>
  public static readonly char QCVD_COST_Initial = pelbelixPINVOKE.QCVD_COST_Initial_get();
  /// <summary>
  /// COST has six members, from Initial to Failed. Their declaration order does not make their char
  /// values ordered, so nothing shown supports checking progress with &lt; or &gt;.
  /// </summary>
  public static readonly char QCVD_COST_NotTouched = pelbelixPINVOKE.QCVD_COST_NotTouched_get();
  public static readonly char QCVD_COST_Touched = pelbelixPINVOKE.QCVD_COST_Touched_get();
  public static readonly char QCVD_COST_Finished = pelbelixPINVOKE.QCVD_COST_Finished_get();
  public static readonly char QCVD_COST_Cancel = pelbelixPINVOKE.QCVD_COST_Cancel_get();
  /// <summary>
  /// Failed ends COST. The CFST group that follows has a Finished member too, but
  /// QCVD_CFST_Finished is not QCVD_COST_Finished even though the names match.
  /// </summary>
  public static readonly char QCVD_COST_Failed = pelbelixPINVOKE.QCVD_COST_Failed_get();
  /// <summary>
  /// CFST has two members, HoldOn and Finished. The credit and option copies have the same two
  /// names.
  /// </summary>
  public static readonly char QCVD_CFST_HoldOn = pelbelixPINVOKE.QCVD_CFST_HoldOn_get();
  public static readonly char QCVD_CFST_Finished = pelbelixPINVOKE.QCVD_CFST_Finished_get();
  /// <summary>
  /// The OSS submit-status codes. The option variant is QCVD_Option_OOS_*, with a different member
  /// set.
  /// </summary>
  public static readonly char QCVD_OSS_InsertUnSubmit = pelbelixPINVOKE.QCVD_OSS_InsertUnSubmit_get();
  /// <summary>
  /// OSS has six members: InsertUnSubmit, InsertSubmitted, CancelUnSubmit, CancelSubmitted,
  /// CancelRejected and CancelDeleted. The credit OSS group repeats them in the same order.
  /// </summary>
  public static readonly char QCVD_OSS_InsertSubmitted = pelbelixPINVOKE.QCVD_OSS_InsertSubmitted_get();
  public static readonly char QCVD_OSS_CancelUnSubmit = pelbelixPINVOKE.QCVD_OSS_CancelUnSubmit_get();
  public static readonly char QCVD_OSS_CancelSubmitted = pelbelixPINVOKE.QCVD_OSS_CancelSubmitted_get();
  /// <summary>
  /// CancelRejected also appears by name in QCVD_Option_OOS_*, but there is no InsertRejected here
  /// while the option group has one. The two groups do not mirror each other.
  /// </summary>
  public static readonly char QCVD_OSS_CancelRejected = pelbelixPINVOKE.QCVD_OSS_CancelRejected_get();
  public static readonly char QCVD_OSS_CancelDeleted = pelbelixPINVOKE.QCVD_OSS_CancelDeleted_get();
  /// <summary>
  /// The ORDT order-type codes. The credit group repeats these nine members.
  /// </summary>
  public static readonly char QCVD_ORDT_Normal = pelbelixPINVOKE.QCVD_ORDT_Normal_get();
  /// <summary>
  /// ORDT has nine members, from Normal to Board. CORDT further down reuses Normal, Cache and
  /// Board, adds Force, and forms its own four-member group with separate getters.
  /// </summary>
  public static readonly char QCVD_ORDT_DeriveFromQuote = pelbelixPINVOKE.QCVD_ORDT_DeriveFromQuote_get();
  public static readonly char QCVD_ORDT_DeriveFromCombination = pelbelixPINVOKE.QCVD_ORDT_DeriveFromCombination_get();
  public static readonly char QCVD_ORDT_Combination = pelbelixPINVOKE.QCVD_ORDT_Combination_get();
  public static readonly char QCVD_ORDT_ConditionalOrder = pelbelixPINVOKE.QCVD_ORDT_ConditionalOrder_get();
  /// <summary>
  /// Swap, Cache, Night and Board are separate ORDT fields. ORDT_Cache is a different field from
  /// OST_Cached and CORDS_Cached, which belong to other groups.
  /// </summary>
  public static readonly char QCVD_ORDT_Swap = pelbelixPINVOKE.QCVD_ORDT_Swap_get();
  public static readonly char QCVD_ORDT_Cache = pelbelixPINVOKE.QCVD_ORDT_Cache_get();
  public static readonly char QCVD_ORDT_Night = pelbelixPINVOKE.QCVD_ORDT_Night_get();
  /// <summary>
  /// Board closes the nine ORDT members. The credit ORDT group, the first credit group in this
  /// class, declares the same nine in the same order.
  /// </summary>
  public static readonly char QCVD_ORDT_Board = pelbelixPINVOKE.QCVD_ORDT_Board_get();
  /// <summary>
  /// The open/close flags. The option group adds Exercise, Lock, UnLock, Combine, Split and
  /// UnilateralClose.
  /// </summary>
  public static readonly char QCVD_OF_Open = pelbelixPINVOKE.QCVD_OF_Open_get();
  /// <summary>
  /// OF has seven members, from Open to LocalForceClose. The credit OF group repeats them in order,
  /// and the option OF group starts with the same seven before its additions.
  /// </summary>
  public static readonly char QCVD_OF_Close = pelbelixPINVOKE.QCVD_OF_Close_get();
  public static readonly char QCVD_OF_ForceClose = pelbelixPINVOKE.QCVD_OF_ForceClose_get();
  public static readonly char QCVD_OF_CloseToday = pelbelixPINVOKE.QCVD_OF_CloseToday_get();
  /// <summary>
  /// CloseToday and CloseYesterday are separate flags from Close. Code that accepts any close-named
  /// flag has to test each such member explicitly; no single comparison covers them.
  /// </summary>
  public static readonly char QCVD_OF_CloseYesterday = pelbelixPINVOKE.QCVD_OF_CloseYesterday_get();
  public static readonly char QCVD_OF_ForceOff = pelbelixPINVOKE.QCVD_OF_ForceOff_get();
  public static readonly char QCVD_OF_LocalForceClose = pelbelixPINVOKE.QCVD_OF_LocalForceClose_get();
  /// <summary>
  /// The hedge flags. Only the option group has MarketMaker.
  /// </summary>
  public static readonly char QCVD_HF_Speculation = pelbelixPINVOKE.QCVD_HF_Speculation_get();
  /// <summary>
  /// HF has four members: Speculation, Arbitrage, Hedge and Covered. The credit HF group repeats
  /// all four in order.
  /// </summary>
  public static readonly char QCVD_HF_Arbitrage = pelbelixPINVOKE.QCVD_HF_Arbitrage_get();
  public static readonly char QCVD_HF_Hedge = pelbelixPINVOKE.QCVD_HF_Hedge_get();
  /// <summary>
  /// Covered closes the plain HF group. QCVD_Option_CVF_Covered later is a different field in a
  /// different group, so a hedge flag must not be tested against it.
  /// </summary>
  public static readonly char QCVD_HF_Covered = pelbelixPINVOKE.QCVD_HF_Covered_get();
  /// <summary>
  /// The action flags. The option variant is QCVD_Option_OAF_* and has no Modify member.
  /// </summary>
  public static readonly char QCVD_AF_Delete = pelbelixPINVOKE.QCVD_AF_Delete_get();
  /// <summary>
  /// AF has three members: Delete, Modify and ForceDelete. The credit AF group repeats all three.
  /// QCVD_FID_ForceDelete is a string function id, not this char, despite the shared suffix.
  /// </summary>
  public static readonly char QCVD_AF_Modify = pelbelixPINVOKE.QCVD_AF_Modify_get();
  public static readonly char QCVD_AF_ForceDelete = pelbelixPINVOKE.QCVD_AF_ForceDelete_get();
  public static readonly char QCVD_OAS_Submitted = pelbelixPINVOKE.QCVD_OAS_Submitted_get();
  /// <summary>
  /// OAS has four members, Submitted, Accepted, Rejected and Cached, and no credit or option copy.
  /// Similar names in OST, OSS and CORDS are other fields.
  /// </summary>
  public static readonly char QCVD_OAS_Accepted = pelbelixPINVOKE.QCVD_OAS_Accepted_get();
  public static readonly char QCVD_OAS_Rejected = pelbelixPINVOKE.QCVD_OAS_Rejected_get();
  public static readonly char QCVD_OAS_Cached = pelbelixPINVOKE.QCVD_OAS_Cached_get();
  /// <summary>
  /// CIDT and the later SIDT group have the same member names apart from CIDT_Unknown. They are
  /// read through separate getters, so one group's values cannot stand in for the other's.
  /// </summary>
  public static readonly char QCVD_CIDT_Unknown = pelbelixPINVOKE.QCVD_CIDT_Unknown_get();
  /// <summary>
  /// CIDT has seven members, with Unknown first. SIDT has the other six in the same order.
  /// QCVD_Option_SIDT_* keeps Unknown, Normal, Credit and Derivatives.
  /// </summary>
  public static readonly char QCVD_CIDT_Speculation = pelbelixPINVOKE.QCVD_CIDT_Speculation_get();
  public static readonly char QCVD_CIDT_Arbitrage = pelbelixPINVOKE.QCVD_CIDT_Arbitrage_get();
  public static readonly char QCVD_CIDT_Hedge = pelbelixPINVOKE.QCVD_CIDT_Hedge_get();
  public static readonly char QCVD_CIDT_Normal = pelbelixPINVOKE.QCVD_CIDT_Normal_get();
  public static readonly char QCVD_CIDT_Credit = pelbelixPINVOKE.QCVD_CIDT_Credit_get();
  /// <summary>
  /// Derivatives ends CIDT. The last three CIDT members share names with the three FAT members, but
  /// all of these fields are read separately.
  /// </summary>
  public static readonly char QCVD_CIDT_Derivatives = pelbelixPINVOKE.QCVD_CIDT_Derivatives_get();
  /// <summary>
  /// The BC business codes. Spot options use QCVD_Option_BC_*, which has open/close members
  /// instead.
  /// </summary>
  public static readonly char QCVD_BC_Buy = pelbelixPINVOKE.QCVD_BC_Buy_get();
  /// <summary>
  /// BC has twenty members. Buy, Sell, ETFPur and ETFRed also lead the D group, but the BC copies
  /// come from their own getters.
  /// </summary>
  public static readonly char QCVD_BC_Sell = pelbelixPINVOKE.QCVD_BC_Sell_get();
  public static readonly char QCVD_BC_ETFPur = pelbelixPINVOKE.QCVD_BC_ETFPur_get();
  public static readonly char QCVD_BC_ETFRed = pelbelixPINVOKE.QCVD_BC_ETFRed_get();
  /// <summary>
  /// SubscribingShares is fifth in BC, the position IPO holds in D. Nothing shown ties the BC value
  /// to the D value, so the positional match is no ground for converting one into the other.
  /// </summary>
  public static readonly char QCVD_BC_SubscribingShares = pelbelixPINVOKE.QCVD_BC_SubscribingShares_get();
  public static readonly char QCVD_BC_Repurchase = pelbelixPINVOKE.QCVD_BC_Repurchase_get();
  public static readonly char QCVD_BC_ReverseRepur = pelbelixPINVOKE.QCVD_BC_ReverseRepur_get();
  public static readonly char QCVD_BC_OeFundPur = pelbelixPINVOKE.QCVD_BC_OeFundPur_get();
  public static readonly char QCVD_BC_OeFundRed = pelbelixPINVOKE.QCVD_BC_OeFundRed_get();
  public static readonly char QCVD_BC_PledgeIn = pelbelixPINVOKE.QCVD_BC_PledgeIn_get();
  public static readonly char QCVD_BC_PledgeOut = pelbelixPINVOKE.QCVD_BC_PledgeOut_get();
  public static readonly char QCVD_BC_Rationed = pelbelixPINVOKE.QCVD_BC_Rationed_get();
  public static readonly char QCVD_BC_Split = pelbelixPINVOKE.QCVD_BC_Split_get();
  public static readonly char QCVD_BC_Merge = pelbelixPINVOKE.QCVD_BC_Merge_get();
  /// <summary>
  /// CustodyTransfer and SubscribingShares are the two BC members with no D counterpart by name.
  /// QCVD_FID_CustodyTransfer is a string function id with the same suffix and a different type.
  /// </summary>
  public static readonly char QCVD_BC_CustodyTransfer = pelbelixPINVOKE.QCVD_BC_CustodyTransfer_get();
  public static readonly char QCVD_BC_BondConvertStock = pelbelixPINVOKE.QCVD_BC_BondConvertStock_get();
  public static readonly char QCVD_BC_BondPutback = pelbelixPINVOKE.QCVD_BC_BondPutback_get();
  public static readonly char QCVD_BC_ETFOtPur = pelbelixPINVOKE.QCVD_BC_ETFOtPur_get();
  public static readonly char QCVD_BC_ETFOtRed = pelbelixPINVOKE.QCVD_BC_ETFOtRed_get();
  /// <summary>
  /// PutbackRelieve ends BC. Converting a BC code to a D code by name works for eighteen of the
  /// twenty members; SubscribingShares and CustodyTransfer need their own handling.
  /// </summary>
  public static readonly char QCVD_BC_PutbackRelieve = pelbelixPINVOKE.QCVD_BC_PutbackRelieve_get();
  /// <summary>
  /// IMO has three members: ValueLimit, AddIssue and Credit. The credit IMO group repeats them in
  /// the same order.
  /// </summary>
  public static readonly char QCVD_IMO_ValueLimit = pelbelixPINVOKE.QCVD_IMO_ValueLimit_get();
  public static readonly char QCVD_IMO_AddIssue = pelbelixPINVOKE.QCVD_IMO_AddIssue_get();
  /// <summary>
  /// QCVD_IMO_Credit belongs to the plain IMO group; Credit here is a member name, not the credit
  /// group prefix. Its credit-group copy is QCVD_Credit_IMO_Credit.
  /// </summary>
  public static readonly char QCVD_IMO_Credit = pelbelixPINVOKE.QCVD_IMO_Credit_get();
  /// <summary>
  /// The FID function identifiers start here and are strings, not chars. Compare them with string
  /// equality. Their content comes from the native getter and is not shown here.
  /// </summary>
  public static readonly string QCVD_FID_NAN = pelbelixPINVOKE.QCVD_FID_NAN_get();
  /// <summary>
  /// The order and operation function IDs come first. They are followed by the review, adjust,
  /// management, query (Qry), dump and grant blocks.
  /// </summary>
  public static readonly string QCVD_FID_OrderInsert = pelbelixPINVOKE.QCVD_FID_OrderInsert_get();
  /// <summary>
  /// The FID fields are strings, so they cannot be switch case labels either. C# == on two string
  /// operands compares text ordinally, so a received id that differs only in letter case does not
  /// match. If either side is typed object, == compares references instead and can fail even for
  /// equal text.
  /// </summary>
  public static readonly string QCVD_FID_OrderAction = pelbelixPINVOKE.QCVD_FID_OrderAction_get();
  public static readonly string QCVD_FID_CollateralInJZ = pelbelixPINVOKE.QCVD_FID_CollateralInJZ_get();
  /// <summary>
  /// MoveFund, TransferFund and RepealFund are three separate function ids. RepealPosition and
  /// MovePosition follow, so fund and position operations each have their own id.
  /// </summary>
  public static readonly string QCVD_FID_MoveFund = pelbelixPINVOKE.QCVD_FID_MoveFund_get();
  public static readonly string QCVD_FID_TransferFund = pelbelixPINVOKE.QCVD_FID_TransferFund_get();
  public static readonly string QCVD_FID_RepealFund = pelbelixPINVOKE.QCVD_FID_RepealFund_get();
  public static readonly string QCVD_FID_RepealPosition = pelbelixPINVOKE.QCVD_FID_RepealPosition_get();
  public static readonly string QCVD_FID_MovePosition = pelbelixPINVOKE.QCVD_FID_MovePosition_get();
  /// <summary>
  /// CondOrderInsert and CondOrderAction pair with OrderInsert and OrderAction above. Each of the
  /// four is a separate string, and GrantCondOrderInsert and GrantCondOrderAction further down are
  /// two more.
  /// </summary>
  public static readonly string QCVD_FID_CondOrderInsert = pelbelixPINVOKE.QCVD_FID_CondOrderInsert_get();
  public static readonly string QCVD_FID_CondOrderAction = pelbelixPINVOKE.QCVD_FID_CondOrderAction_get();
  public static readonly string QCVD_FID_DesignationRegistration = pelbelixPINVOKE.QCVD_FID_DesignationRegistration_get();
  public static readonly string QCVD_FID_CustodyTransfer = pelbelixPINVOKE.QCVD_FID_CustodyTransfer_get();
  /// <summary>
  /// QCVD_FID_ForceDelete is a string; QCVD_AF_ForceDelete and QCVD_Option_OAF_ForceDelete are
  /// chars with the same suffix. Comparing a string with a char through == does not compile, which
  /// stops these from being confused by accident.
  /// </summary>
  public static readonly string QCVD_FID_ForceDelete = pelbelixPINVOKE.QCVD_FID_ForceDelete_get();
  public static readonly string QCVD_FID_RiskManage = pelbelixPINVOKE.QCVD_FID_RiskManage_get();
  public static readonly string QCVD_FID_RecordOperateLog = pelbelixPINVOKE.QCVD_FID_RecordOperateLog_get();
  public static readonly string QCVD_FID_UploadTradeData = pelbelixPINVOKE.QCVD_FID_UploadTradeData_get();
  /// <summary>
  /// ReviewAdjustFund, ReviewAdjustPosition, ReviewBrokerUserManage, ReviewBrokerUserRoleManage and
  /// ReviewAdjustCacheChannel each pair by suffix with an id below. ReviewCustomerInfoManage has no
  /// CustomerInfoManage partner; the nearest id by name is CustomerManage.
  /// </summary>
  public static readonly string QCVD_FID_ReviewAdjustFund = pelbelixPINVOKE.QCVD_FID_ReviewAdjustFund_get();
  public static readonly string QCVD_FID_ReviewAdjustPosition = pelbelixPINVOKE.QCVD_FID_ReviewAdjustPosition_get();
  public static readonly string QCVD_FID_ReviewBrokerUserManage = pelbelixPINVOKE.QCVD_FID_ReviewBrokerUserManage_get();
  public static readonly string QCVD_FID_ReviewCustomerInfoManage = pelbelixPINVOKE.QCVD_FID_ReviewCustomerInfoManage_get();
  public static readonly string QCVD_FID_ReviewBrokerUserRoleManage = pelbelixPINVOKE.QCVD_FID_ReviewBrokerUserRoleManage_get();
  public static readonly string QCVD_FID_ReviewAdjustCacheChannel = pelbelixPINVOKE.QCVD_FID_ReviewAdjustCacheChannel_get();
  /// <summary>
  /// AdjustSecurity and AdjustSystemParam begin the adjust and management ids, which run down to
  /// DynamicPasswordManage. The Qry block follows them.
  /// </summary>
  public static readonly string QCVD_FID_AdjustSecurity = pelbelixPINVOKE.QCVD_FID_AdjustSecurity_get();
  public static readonly string QCVD_FID_AdjustSystemParam = pelbelixPINVOKE.QCVD_FID_AdjustSystemParam_get();
  public static readonly string QCVD_FID_AppRunManage = pelbelixPINVOKE.QCVD_FID_AppRunManage_get();
  public static readonly string QCVD_FID_MarketDataManage = pelbelixPINVOKE.QCVD_FID_MarketDataManage_get();
  public static readonly string QCVD_FID_TerminalInfoManage = pelbelixPINVOKE.QCVD_FID_TerminalInfoManage_get();
  /// <summary>
  /// IPOManage is a string id, while QCVD_D_IPO is a char direction code. Nothing shown links the
  /// two.
  /// </summary>
  public static readonly string QCVD_FID_IPOManage = pelbelixPINVOKE.QCVD_FID_IPOManage_get();
  public static readonly string QCVD_FID_CustomerManage = pelbelixPINVOKE.QCVD_FID_CustomerManage_get();
  public static readonly string QCVD_FID_TraderManage = pelbelixPINVOKE.QCVD_FID_TraderManage_get();
  public static readonly string QCVD_FID_DepartmentInfoManage = pelbelixPINVOKE.QCVD_FID_DepartmentInfoManage_get();
  public static readonly string QCVD_FID_BrokerUserManage = pelbelixPINVOKE.QCVD_FID_BrokerUserManage_get();
  public static readonly string QCVD_FID_BrokerUserRoleManage = pelbelixPINVOKE.QCVD_FID_BrokerUserRoleManage_get();
  public static readonly string QCVD_FID_CustomerTradingParamManage = pelbelixPINVOKE.QCVD_FID_CustomerTradingParamManage_get();
  public static readonly string QCVD_FID_BrokerTradingParamManage = pelbelixPINVOKE.QCVD_FID_BrokerTradingParamManage_get();
  /// <summary>
  /// AdjustFund and AdjustPosition each have Review, Qry and Dump ids with the same suffix, for
  /// example ReviewAdjustFund, QryAdjustFund and DumpAdjustFund.
  /// </summary>
  public static readonly string QCVD_FID_AdjustFund = pelbelixPINVOKE.QCVD_FID_AdjustFund_get();
  public static readonly string QCVD_FID_UpdateBrokerUserPassword = pelbelixPINVOKE.QCVD_FID_UpdateBrokerUserPassword_get();
  public static readonly string QCVD_FID_AdjustBrokerUserFunction = pelbelixPINVOKE.QCVD_FID_AdjustBrokerUserFunction_get();
  /// <summary>
  /// ForceBrokerUserLogout and ForceBrokerUserExit are two separate ids, and ActiveBrokerUser
  /// follows. Each is compared on its own.
  /// </summary>
  public static readonly string QCVD_FID_ForceBrokerUserLogout = pelbelixPINVOKE.QCVD_FID_ForceBrokerUserLogout_get();
  public static readonly string QCVD_FID_ForceBrokerUserExit = pelbelixPINVOKE.QCVD_FID_ForceBrokerUserExit_get();
  public static readonly string QCVD_FID_ActiveBrokerUser = pelbelixPINVOKE.QCVD_FID_ActiveBrokerUser_get();
  public static readonly string QCVD_FID_AdjustPosition = pelbelixPINVOKE.QCVD_FID_AdjustPosition_get();
  /// <summary>
  /// AdjustCacheChannel also has ReviewAdjustCacheChannel, QryAdjustCacheChannel and
  /// DumpAdjustCacheChannel, so four ids in the class carry this suffix.
  /// </summary>
  public static readonly string QCVD_FID_AdjustCacheChannel = pelbelixPINVOKE.QCVD_FID_AdjustCacheChannel_get();
  public static readonly string QCVD_FID_NodeInfoManage = pelbelixPINVOKE.QCVD_FID_NodeInfoManage_get();
  /// <summary>
  /// DynamicPasswordManage closes this block. Its query and dump ids are QryDynamicPasswordInfo and
  /// DumpDynamicPassword, whose suffixes differ from each other.
  /// </summary>
  public static readonly string QCVD_FID_DynamicPasswordManage = pelbelixPINVOKE.QCVD_FID_DynamicPasswordManage_get();
  /// <summary>
  /// The Qry* function IDs. QryPositon keeps the spelling of its getter.
  /// </summary>
  public static readonly string QCVD_FID_QryTrader = pelbelixPINVOKE.QCVD_FID_QryTrader_get();
  /// <summary>
  /// Twenty-eight of the twenty-nine Qry ids, from QryTrader to QryNodeInfo, have a Dump id with
  /// the same suffix. QryDynamicPasswordInfo is the exception; its partner is the differently named
  /// DumpDynamicPassword.
  /// </summary>
  public static readonly string QCVD_FID_QryMarketData = pelbelixPINVOKE.QCVD_FID_QryMarketData_get();
  public static readonly string QCVD_FID_QrySecurity = pelbelixPINVOKE.QCVD_FID_QrySecurity_get();
  public static readonly string QCVD_FID_QryDepartmentInfo = pelbelixPINVOKE.QCVD_FID_QryDepartmentInfo_get();
  public static readonly string QCVD_FID_QryBrokerUserInfo = pelbelixPINVOKE.QCVD_FID_QryBrokerUserInfo_get();
  public static readonly string QCVD_FID_QryBrokerUserRole = pelbelixPINVOKE.QCVD_FID_QryBrokerUserRole_get();
  public static readonly string QCVD_FID_QryCustomerInfo = pelbelixPINVOKE.QCVD_FID_QryCustomerInfo_get();
  /// <summary>
  /// QryOrder, QryTrade and QryOrderFundDetail share a name prefix. The string contents are not
  /// shown, so only whole-string equality against the field tells received ids apart; never match
  /// by prefix.
  /// </summary>
  public static readonly string QCVD_FID_QryOrder = pelbelixPINVOKE.QCVD_FID_QryOrder_get();
  public static readonly string QCVD_FID_QryTrade = pelbelixPINVOKE.QCVD_FID_QryTrade_get();
  public static readonly string QCVD_FID_QryTradingAccount = pelbelixPINVOKE.QCVD_FID_QryTradingAccount_get();
  /// <summary>
  /// QryPositon and its dump twin DumpPositon keep one spelling, while QryPositionTransferDetail
  /// and DumpPositionTransferDetail use the other. Searches for position ids need both.
  /// </summary>
  public static readonly string QCVD_FID_QryPositon = pelbelixPINVOKE.QCVD_FID_QryPositon_get();
  public static readonly string QCVD_FID_QryCustomerTradingParam = pelbelixPINVOKE.QCVD_FID_QryCustomerTradingParam_get();
  public static readonly string QCVD_FID_QryIPORelateInfo = pelbelixPINVOKE.QCVD_FID_QryIPORelateInfo_get();
  public static readonly string QCVD_FID_QryOrderFundDetail = pelbelixPINVOKE.QCVD_FID_QryOrderFundDetail_get();
  public static readonly string QCVD_FID_QryFundTransferDetail = pelbelixPINVOKE.QCVD_FID_QryFundTransferDetail_get();
  /// <summary>
  /// FundTransferDetail and PositionTransferDetail each have a Qry and a Dump id. The MoveFund,
  /// TransferFund and MovePosition operation ids above are separate strings.
  /// </summary>
  public static readonly string QCVD_FID_QryPositionTransferDetail = pelbelixPINVOKE.QCVD_FID_QryPositionTransferDetail_get();
  public static readonly string QCVD_FID_QryBrokerTradingParam = pelbelixPINVOKE.QCVD_FID_QryBrokerTradingParam_get();
  public static readonly string QCVD_FID_QryTradingNotice = pelbelixPINVOKE.QCVD_FID_QryTradingNotice_get();
  public static readonly string QCVD_FID_QryTradeEvent = pelbelixPINVOKE.QCVD_FID_QryTradeEvent_get();
  public static readonly string QCVD_FID_QrySystemParam = pelbelixPINVOKE.QCVD_FID_QrySystemParam_get();
  public static readonly string QCVD_FID_QryAppInfo = pelbelixPINVOKE.QCVD_FID_QryAppInfo_get();
  /// <summary>
  /// The six QryAdjust* ids cover AdjustFund, AdjustPosition, AdjustCacheChannel, AdjustBrokerUser,
  /// AdjustCustomerInfo and AdjustBrokerUserRole. Each has a DumpAdjust* twin with the same suffix.
  /// </summary>
  public static readonly string QCVD_FID_QryAdjustFund = pelbelixPINVOKE.QCVD_FID_QryAdjustFund_get();
  public static readonly string QCVD_FID_QryAdjustPosition = pelbelixPINVOKE.QCVD_FID_QryAdjustPosition_get();
  public static readonly string QCVD_FID_QryAdjustCacheChannel = pelbelixPINVOKE.QCVD_FID_QryAdjustCacheChannel_get();
  public static readonly string QCVD_FID_QryAdjustBrokerUser = pelbelixPINVOKE.QCVD_FID_QryAdjustBrokerUser_get();
  public static readonly string QCVD_FID_QryAdjustCustomerInfo = pelbelixPINVOKE.QCVD_FID_QryAdjustCustomerInfo_get();
  public static readonly string QCVD_FID_QryAdjustBrokerUserRole = pelbelixPINVOKE.QCVD_FID_QryAdjustBrokerUserRole_get();
  public static readonly string QCVD_FID_QryNodeInfo = pelbelixPINVOKE.QCVD_FID_QryNodeInfo_get();
  /// <summary>
  /// QryDynamicPasswordInfo is the twenty-ninth and last Qry id. A table of Qry-to-Dump pairs has
  /// to pair it with DumpDynamicPassword by hand, since their suffixes differ.
  /// </summary>
  public static readonly string QCVD_FID_QryDynamicPasswordInfo = pelbelixPINVOKE.QCVD_FID_QryDynamicPasswordInfo_get();
  /// <summary>
  /// The Dump* function IDs. DumpAll sits at the end of this block.
  /// </summary>
  public static readonly string QCVD_FID_EmergencyDbmt = pelbelixPINVOKE.QCVD_FID_EmergencyDbmt_get();
  /// <summary>
  /// QCVD_FID_EmergencyDbmt just above heads this block but is not itself a Dump id. Code that
  /// selects dump ids by field name would miss it, and it has no Qry counterpart.
  /// </summary>
  public static readonly string QCVD_FID_DumpTrader = pelbelixPINVOKE.QCVD_FID_DumpTrader_get();
  public static readonly string QCVD_FID_DumpMarketData = pelbelixPINVOKE.QCVD_FID_DumpMarketData_get();
  public static readonly string QCVD_FID_DumpSecurity = pelbelixPINVOKE.QCVD_FID_DumpSecurity_get();
  public static readonly string QCVD_FID_DumpDepartmentInfo = pelbelixPINVOKE.QCVD_FID_DumpDepartmentInfo_get();
  public static readonly string QCVD_FID_DumpBrokerUserInfo = pelbelixPINVOKE.QCVD_FID_DumpBrokerUserInfo_get();
  public static readonly string QCVD_FID_DumpBrokerUserRole = pelbelixPINVOKE.QCVD_FID_DumpBrokerUserRole_get();
  public static readonly string QCVD_FID_DumpCustomerInfo = pelbelixPINVOKE.QCVD_FID_DumpCustomerInfo_get();
  public static readonly string QCVD_FID_DumpOrder = pelbelixPINVOKE.QCVD_FID_DumpOrder_get();
  public static readonly string QCVD_FID_DumpTrade = pelbelixPINVOKE.QCVD_FID_DumpTrade_get();
  public static readonly string QCVD_FID_DumpTradingAccount = pelbelixPINVOKE.QCVD_FID_DumpTradingAccount_get();
  /// <summary>
  /// DumpPositon keeps the same spelling as QryPositon, so the two still pair by suffix.
  /// </summary>
  public static readonly string QCVD_FID_DumpPositon = pelbelixPINVOKE.QCVD_FID_DumpPositon_get();
  public static readonly string QCVD_FID_DumpCustomerTradingParam = pelbelixPINVOKE.QCVD_FID_DumpCustomerTradingParam_get();
  public static readonly string QCVD_FID_DumpIPORelateInfo = pelbelixPINVOKE.QCVD_FID_DumpIPORelateInfo_get();
  public static readonly string QCVD_FID_DumpOrderFundDetail = pelbelixPINVOKE.QCVD_FID_DumpOrderFundDetail_get();
  public static readonly string QCVD_FID_DumpFundTransferDetail = pelbelixPINVOKE.QCVD_FID_DumpFundTransferDetail_get();
  public static readonly string QCVD_FID_DumpPositionTransferDetail = pelbelixPINVOKE.QCVD_FID_DumpPositionTransferDetail_get();
  public static readonly string QCVD_FID_DumpBrokerTradingParam = pelbelixPINVOKE.QCVD_FID_DumpBrokerTradingParam_get();
  public static readonly string QCVD_FID_DumpTradingNotice = pelbelixPINVOKE.QCVD_FID_DumpTradingNotice_get();
  public static readonly string QCVD_FID_DumpTradeEvent = pelbelixPINVOKE.QCVD_FID_DumpTradeEvent_get();
  public static readonly string QCVD_FID_DumpSystemParam = pelbelixPINVOKE.QCVD_FID_DumpSystemParam_get();
  public static readonly string QCVD_FID_DumpAppInfo = pelbelixPINVOKE.QCVD_FID_DumpAppInfo_get();
  public static readonly string QCVD_FID_DumpAdjustFund = pelbelixPINVOKE.QCVD_FID_DumpAdjustFund_get();
  public static readonly string QCVD_FID_DumpAdjustPosition = pelbelixPINVOKE.QCVD_FID_DumpAdjustPosition_get();
  public static readonly string QCVD_FID_DumpAdjustCacheChannel = pelbelixPINVOKE.QCVD_FID_DumpAdjustCacheChannel_get();
  public static readonly string QCVD_FID_DumpAdjustBrokerUser = pelbelixPINVOKE.QCVD_FID_DumpAdjustBrokerUser_get();
  public static readonly string QCVD_FID_DumpAdjustCustomerInfo = pelbelixPINVOKE.QCVD_FID_DumpAdjustCustomerInfo_get();
  public static readonly string QCVD_FID_DumpAdjustBrokerUserRole = pelbelixPINVOKE.QCVD_FID_DumpAdjustBrokerUserRole_get();
  public static readonly string QCVD_FID_DumpNodeInfo = pelbelixPINVOKE.QCVD_FID_DumpNodeInfo_get();
  /// <summary>
  /// DumpDynamicPassword lacks the Info suffix of QryDynamicPasswordInfo. It is the one Dump id
  /// whose suffix differs from its Qry partner.
  /// </summary>
  public static readonly string QCVD_FID_DumpDynamicPassword = pelbelixPINVOKE.QCVD_FID_DumpDynamicPassword_get();
  /// <summary>
  /// DumpAll is the thirtieth Dump id and the only one with no Qry partner.
  /// </summary>
  public static readonly string QCVD_FID_DumpAll = pelbelixPINVOKE.QCVD_FID_DumpAll_get();
  /// <summary>
  /// The Grant* function IDs close the string block. After them the fields go back to char.
  /// </summary>
  public static readonly string QCVD_FID_GrantOrderInsert = pelbelixPINVOKE.QCVD_FID_GrantOrderInsert_get();
  /// <summary>
  /// Each of the six Grant ids, from GrantOrderInsert to GrantCondOrderAction, has a same-suffix
  /// plain id above. The Grant and plain strings come from separate getters, so never build one
  /// from the other by adding or stripping text.
  /// </summary>
  public static readonly string QCVD_FID_GrantOrderAction = pelbelixPINVOKE.QCVD_FID_GrantOrderAction_get();
  public static readonly string QCVD_FID_GrantMoveFund = pelbelixPINVOKE.QCVD_FID_GrantMoveFund_get();
  public static readonly string QCVD_FID_GrantMovePosition = pelbelixPINVOKE.QCVD_FID_GrantMovePosition_get();
  public static readonly string QCVD_FID_GrantCondOrderInsert = pelbelixPINVOKE.QCVD_FID_GrantCondOrderInsert_get();
  /// <summary>
  /// GrantCondOrderAction is the last string field before the STP char group. Comparing one of
  /// these strings with a char field fails to compile, which catches a wrong prefix early.
  /// </summary>
  public static readonly string QCVD_FID_GrantCondOrderAction = pelbelixPINVOKE.QCVD_FID_GrantCondOrderAction_get();
  /// <summary>
  /// The plain security-type codes. Credit has its own copy of this group, without the BJStock
  /// member. Options use QCVD_Option_STP_*.
  /// </summary>
  public static readonly char QCVD_STP_COMMON = pelbelixPINVOKE.QCVD_STP_COMMON_get();
  /// <summary>
  /// The plain STP group has seventy-five members, against seventy-four in the credit copy. The
  /// credit copy keeps the same order and lacks only BJStock.
  /// </summary>
  public static readonly char QCVD_STP_SHAShares = pelbelixPINVOKE.QCVD_STP_SHAShares_get();
  public static readonly char QCVD_STP_SHSingleMarketStockETF = pelbelixPINVOKE.QCVD_STP_SHSingleMarketStockETF_get();
  public static readonly char QCVD_STP_SHSingleMarketBondETF = pelbelixPINVOKE.QCVD_STP_SHSingleMarketBondETF_get();
  public static readonly char QCVD_STP_SHGoldETF = pelbelixPINVOKE.QCVD_STP_SHGoldETF_get();
  public static readonly char QCVD_STP_SHTradableMonetaryFund = pelbelixPINVOKE.QCVD_STP_SHTradableMonetaryFund_get();
  /// <summary>
  /// The SH bond members, from BondNation to BondSeparation, have SZ counterparts with the same
  /// five suffixes further down, each read through its own getter.
  /// </summary>
  public static readonly char QCVD_STP_SHBondNation = pelbelixPINVOKE.QCVD_STP_SHBondNation_get();
  public static readonly char QCVD_STP_SHBondCorporation = pelbelixPINVOKE.QCVD_STP_SHBondCorporation_get();
  public static readonly char QCVD_STP_SHBondCompany = pelbelixPINVOKE.QCVD_STP_SHBondCompany_get();
  public static readonly char QCVD_STP_SHBondConversion = pelbelixPINVOKE.QCVD_STP_SHBondConversion_get();
  public static readonly char QCVD_STP_SHBondSeparation = pelbelixPINVOKE.QCVD_STP_SHBondSeparation_get();
  public static readonly char QCVD_STP_SHStandard = pelbelixPINVOKE.QCVD_STP_SHStandard_get();
  /// <summary>
  /// SHStandard and SHRepo are STP members. The PID group has SHStandard and SHRepurchase, which
  /// are other fields in another group.
  /// </summary>
  public static readonly char QCVD_STP_SHRepo = pelbelixPINVOKE.QCVD_STP_SHRepo_get();
  public static readonly char QCVD_STP_SHCEFund = pelbelixPINVOKE.QCVD_STP_SHCEFund_get();
  public static readonly char QCVD_STP_SHOEFund = pelbelixPINVOKE.QCVD_STP_SHOEFund_get();
  public static readonly char QCVD_STP_SHCrossMarketStockETF = pelbelixPINVOKE.QCVD_STP_SHCrossMarketStockETF_get();
  public static readonly char QCVD_STP_SHCrossBorderETF = pelbelixPINVOKE.QCVD_STP_SHCrossBorderETF_get();
  /// <summary>
  /// SHMontherStructFund and SZMontherStructFund keep their names as they stand. Searches need that
  /// spelling, and the credit copies use it too.
  /// </summary>
  public static readonly char QCVD_STP_SHMontherStructFund = pelbelixPINVOKE.QCVD_STP_SHMontherStructFund_get();
  public static readonly char QCVD_STP_SHSubStructFund = pelbelixPINVOKE.QCVD_STP_SHSubStructFund_get();
  public static readonly char QCVD_STP_SHRealTimeMonetaryFund = pelbelixPINVOKE.QCVD_STP_SHRealTimeMonetaryFund_get();
  public static readonly char QCVD_STP_SHExchangeableBond = pelbelixPINVOKE.QCVD_STP_SHExchangeableBond_get();
  /// <summary>
  /// SHLOF ends the twenty-two SH members that open the group. The thirty-seven SZ members follow
  /// without a break.
  /// </summary>
  public static readonly char QCVD_STP_SHLOF = pelbelixPINVOKE.QCVD_STP_SHLOF_get();
  public static readonly char QCVD_STP_SZMainAShares = pelbelixPINVOKE.QCVD_STP_SZMainAShares_get();
  public static readonly char QCVD_STP_SZSME = pelbelixPINVOKE.QCVD_STP_SZSME_get();
  public static readonly char QCVD_STP_SZBondNation = pelbelixPINVOKE.QCVD_STP_SZBondNation_get();
  public static readonly char QCVD_STP_SZBondCorporation = pelbelixPINVOKE.QCVD_STP_SZBondCorporation_get();
  public static readonly char QCVD_STP_SZBondCompany = pelbelixPINVOKE.QCVD_STP_SZBondCompany_get();
  public static readonly char QCVD_STP_SZBondConversion = pelbelixPINVOKE.QCVD_STP_SZBondConversion_get();
  public static readonly char QCVD_STP_SZBondSeparation = pelbelixPINVOKE.QCVD_STP_SZBondSeparation_get();
  /// <summary>
  /// SZGEMReg and SZGEMBondConversionReg are the first of four Reg members, with
  /// SZGEMExchangeableBondReg and SZGEMCDRReg later. Each Reg field has its own getter and is never
  /// derived from the member without Reg.
  /// </summary>
  public static readonly char QCVD_STP_SZGEMReg = pelbelixPINVOKE.QCVD_STP_SZGEMReg_get();
  public static readonly char QCVD_STP_SZGEMBondConversionReg = pelbelixPINVOKE.QCVD_STP_SZGEMBondConversionReg_get();
  public static readonly char QCVD_STP_SZCrossBorderETF = pelbelixPINVOKE.QCVD_STP_SZCrossBorderETF_get();
  public static readonly char QCVD_STP_SZGoldETF = pelbelixPINVOKE.QCVD_STP_SZGoldETF_get();
  public static readonly char QCVD_STP_SZCashBondETF = pelbelixPINVOKE.QCVD_STP_SZCashBondETF_get();
  public static readonly char QCVD_STP_SZSingleMarketStockETF = pelbelixPINVOKE.QCVD_STP_SZSingleMarketStockETF_get();
  public static readonly char QCVD_STP_SZSingleMarketBondETF = pelbelixPINVOKE.QCVD_STP_SZSingleMarketBondETF_get();
  public static readonly char QCVD_STP_SZMonetaryFundETF = pelbelixPINVOKE.QCVD_STP_SZMonetaryFundETF_get();
  /// <summary>
  /// SZGEM appears after the ETF members, even though SZGEMReg comes earlier. Declaration order
  /// here does not group names by stem, so look members up by name instead of scanning for a block.
  /// </summary>
  public static readonly char QCVD_STP_SZGEM = pelbelixPINVOKE.QCVD_STP_SZGEM_get();
  public static readonly char QCVD_STP_SZGEMExchangeableBond = pelbelixPINVOKE.QCVD_STP_SZGEMExchangeableBond_get();
  public static readonly char QCVD_STP_SZGEMExchangeableBondReg = pelbelixPINVOKE.QCVD_STP_SZGEMExchangeableBondReg_get();
  public static readonly char QCVD_STP_SZStandard = pelbelixPINVOKE.QCVD_STP_SZStandard_get();
  public static readonly char QCVD_STP_SZRepo = pelbelixPINVOKE.QCVD_STP_SZRepo_get();
  public static readonly char QCVD_STP_SZCEFund = pelbelixPINVOKE.QCVD_STP_SZCEFund_get();
  public static readonly char QCVD_STP_SZOEFund = pelbelixPINVOKE.QCVD_STP_SZOEFund_get();
  /// <summary>
  /// SZCrossBorderOEFund and SZCrossBorderLOF have no SH counterparts by name. On the SH side,
  /// SHCrossBorderETF is the only CrossBorder member.
  /// </summary>
  public static readonly char QCVD_STP_SZCrossBorderOEFund = pelbelixPINVOKE.QCVD_STP_SZCrossBorderOEFund_get();
  public static readonly char QCVD_STP_SZCrossMarketStockETF = pelbelixPINVOKE.QCVD_STP_SZCrossMarketStockETF_get();
  public static readonly char QCVD_STP_SZLOF = pelbelixPINVOKE.QCVD_STP_SZLOF_get();
  public static readonly char QCVD_STP_SZCrossBorderLOF = pelbelixPINVOKE.QCVD_STP_SZCrossBorderLOF_get();
  public static readonly char QCVD_STP_SZMontherStructFund = pelbelixPINVOKE.QCVD_STP_SZMontherStructFund_get();
  public static readonly char QCVD_STP_SZSubStructFund = pelbelixPINVOKE.QCVD_STP_SZSubStructFund_get();
  /// <summary>
  /// SZMontherCrossBorderStructFund and SZSubCrossBorderStructFund have no SH counterparts either.
  /// The credit STP copy keeps both.
  /// </summary>
  public static readonly char QCVD_STP_SZMontherCrossBorderStructFund = pelbelixPINVOKE.QCVD_STP_SZMontherCrossBorderStructFund_get();
  public static readonly char QCVD_STP_SZSubCrossBorderStructFund = pelbelixPINVOKE.QCVD_STP_SZSubCrossBorderStructFund_get();
  public static readonly char QCVD_STP_SZExchangeableBond = pelbelixPINVOKE.QCVD_STP_SZExchangeableBond_get();
  public static readonly char QCVD_STP_SZGEMBondConversion = pelbelixPINVOKE.QCVD_STP_SZGEMBondConversion_get();
  /// <summary>
  /// The five SZSEHK members, Bond, BasketWarrant, Equity, Trust and Warrant, end the contiguous SZ
  /// block. The credit STP copy keeps them in the same order.
  /// </summary>
  public static readonly char QCVD_STP_SZSEHKBond = pelbelixPINVOKE.QCVD_STP_SZSEHKBond_get();
  public static readonly char QCVD_STP_SZSEHKBasketWarrant = pelbelixPINVOKE.QCVD_STP_SZSEHKBasketWarrant_get();
  public static readonly char QCVD_STP_SZSEHKEquity = pelbelixPINVOKE.QCVD_STP_SZSEHKEquity_get();
  public static readonly char QCVD_STP_SZSEHKTrust = pelbelixPINVOKE.QCVD_STP_SZSEHKTrust_get();
  public static readonly char QCVD_STP_SZSEHKWarrant = pelbelixPINVOKE.QCVD_STP_SZSEHKWarrant_get();
  /// <summary>
  /// After the SZ block, SH and SZ members mix again, starting with SHCDR and SHKC. Code that
  /// splits codes by side has to go by field name, never by position.
  /// </summary>
  public static readonly char QCVD_STP_SHCDR = pelbelixPINVOKE.QCVD_STP_SHCDR_get();
  public static readonly char QCVD_STP_SHKC = pelbelixPINVOKE.QCVD_STP_SHKC_get();
  /// <summary>
  /// SHKC1 is a separate field from SHKC and is read through its own getter.
  /// </summary>
  public static readonly char QCVD_STP_SHKC1 = pelbelixPINVOKE.QCVD_STP_SHKC1_get();
  /// <summary>
  /// SHKC, SHKC1, SHKCCDR, SHKCETF, SHKCLOF and SHKCBondConversion are six separate fields sharing
  /// the SHKC prefix, each read from its own getter.
  /// </summary>
  public static readonly char QCVD_STP_SHKCCDR = pelbelixPINVOKE.QCVD_STP_SHKCCDR_get();
  public static readonly char QCVD_STP_SZCDR = pelbelixPINVOKE.QCVD_STP_SZCDR_get();
  public static readonly char QCVD_STP_SZGEMCDR = pelbelixPINVOKE.QCVD_STP_SZGEMCDR_get();
  public static readonly char QCVD_STP_SZGEMCDRReg = pelbelixPINVOKE.QCVD_STP_SZGEMCDRReg_get();
  /// <summary>
  /// SZCommFuturesETF and SZInfrastructureFund sit between the CDR and SHKC members.
  /// SHInfrastructureFund, the SH member with the same suffix, comes last before BJStock.
  /// </summary>
  public static readonly char QCVD_STP_SZCommFuturesETF = pelbelixPINVOKE.QCVD_STP_SZCommFuturesETF_get();
  public static readonly char QCVD_STP_SZInfrastructureFund = pelbelixPINVOKE.QCVD_STP_SZInfrastructureFund_get();
  public static readonly char QCVD_STP_SHKCETF = pelbelixPINVOKE.QCVD_STP_SHKCETF_get();
  public static readonly char QCVD_STP_SHKCLOF = pelbelixPINVOKE.QCVD_STP_SHKCLOF_get();
  public static readonly char QCVD_STP_SHKCBondConversion = pelbelixPINVOKE.QCVD_STP_SHKCBondConversion_get();
  /// <summary>
  /// SHOrientedConversionBond and SZOrientedConversionBond form a pair. The SPLT group has a single
  /// OrientedConvertBond member with a different spelling.
  /// </summary>
  public static readonly char QCVD_STP_SHOrientedConversionBond = pelbelixPINVOKE.QCVD_STP_SHOrientedConversionBond_get();
  public static readonly char QCVD_STP_SZOrientedConversionBond = pelbelixPINVOKE.QCVD_STP_SZOrientedConversionBond_get();
  public static readonly char QCVD_STP_SHInfrastructureFund = pelbelixPINVOKE.QCVD_STP_SHInfrastructureFund_get();
  /// <summary>
  /// BJStock is the seventy-fifth and last plain STP member. It appears in the plain PID, STP and
  /// SPLT groups but in none of their credit copies.
  /// </summary>
  public static readonly char QCVD_STP_BJStock = pelbelixPINVOKE.QCVD_STP_BJStock_get();
  /// <summary>
  /// The end-flag codes for batched replies.
  /// </summary>
  public static readonly char QCVD_EF_ToBeContinued = pelbelixPINVOKE.QCVD_EF_ToBeContinued_get();
  /// <summary>
  /// EF has four members, ToBeContinued, BatchEnd, Completed and NOP, used as they stand, with no
  /// credit or option copy.
  /// </summary>
  public static readonly char QCVD_EF_BatchEnd = pelbelixPINVOKE.QCVD_EF_BatchEnd_get();
  public static readonly char QCVD_EF_Completed = pelbelixPINVOKE.QCVD_EF_Completed_get();
  /// <summary>
  /// NOP is a separate EF code. A received end flag that matches none of the four falls outside
  /// this group and needs its own branch.
  /// </summary>
  public static readonly char QCVD_EF_NOP = pelbelixPINVOKE.QCVD_EF_NOP_get();
  /// <summary>
  /// The plain market codes. The credit group has no BJMain member. The option group stops at
  /// Foreign.
  /// </summary>
  public static readonly char QCVD_MKD_COMMON = pelbelixPINVOKE.QCVD_MKD_COMMON_get();
  /// <summary>
  /// The plain MKD group has eleven members. The credit MKD copy has ten, ending at SHHK, and the
  /// option copy has eight, ending at Foreign.
  /// </summary>
  public static readonly char QCVD_MKD_SHA = pelbelixPINVOKE.QCVD_MKD_SHA_get();
  public static readonly char QCVD_MKD_SZA = pelbelixPINVOKE.QCVD_MKD_SZA_get();
  public static readonly char QCVD_MKD_SHB = pelbelixPINVOKE.QCVD_MKD_SHB_get();
  public static readonly char QCVD_MKD_SZB = pelbelixPINVOKE.QCVD_MKD_SZB_get();
  /// <summary>
  /// SZThreeA and SZThreeB, like SHB and SZB, keep their names as they stand. Each of these four
  /// has credit and option copies.
  /// </summary>
  public static readonly char QCVD_MKD_SZThreeA = pelbelixPINVOKE.QCVD_MKD_SZThreeA_get();
  public static readonly char QCVD_MKD_SZThreeB = pelbelixPINVOKE.QCVD_MKD_SZThreeB_get();
  public static readonly char QCVD_MKD_Foreign = pelbelixPINVOKE.QCVD_MKD_Foreign_get();
  /// <summary>
  /// SZHK and SHHK exist only in the plain and credit MKD groups; the option group has no field for
  /// them.
  /// </summary>
  public static readonly char QCVD_MKD_SZHK = pelbelixPINVOKE.QCVD_MKD_SZHK_get();
  public static readonly char QCVD_MKD_SHHK = pelbelixPINVOKE.QCVD_MKD_SHHK_get();
  /// <summary>
  /// BJMain ends the plain MKD group. It is the one plain member absent from the credit copy.
  /// </summary>
  public static readonly char QCVD_MKD_BJMain = pelbelixPINVOKE.QCVD_MKD_BJMain_get();
  /// <summary>
  /// The login-account-type codes.
  /// </summary>
  public static readonly char QCVD_LACT_UserID = pelbelixPINVOKE.QCVD_LACT_UserID_get();
  /// <summary>
  /// LACT has thirteen members and no credit or option copy. SecurityInvestorID, CreditInvestorID
  /// and SecurityOptionInvestorID at the end differ only in their middle part, so type each name
  /// exactly.
  /// </summary>
  public static readonly char QCVD_LACT_AccountID = pelbelixPINVOKE.QCVD_LACT_AccountID_get();
  public static readonly char QCVD_LACT_SHAStock = pelbelixPINVOKE.QCVD_LACT_SHAStock_get();
  public static readonly char QCVD_LACT_SZAStock = pelbelixPINVOKE.QCVD_LACT_SZAStock_get();
  public static readonly char QCVD_LACT_SHBStock = pelbelixPINVOKE.QCVD_LACT_SHBStock_get();
  public static readonly char QCVD_LACT_SZBStock = pelbelixPINVOKE.QCVD_LACT_SZBStock_get();
  /// <summary>
  /// ThreeNewBoardA and ThreeNewBoardB have different names from MKD's SZThreeA and SZThreeB. The
  /// two groups are read through separate getters.
  /// </summary>
  public static readonly char QCVD_LACT_ThreeNewBoardA = pelbelixPINVOKE.QCVD_LACT_ThreeNewBoardA_get();
  public static readonly char QCVD_LACT_ThreeNewBoardB = pelbelixPINVOKE.QCVD_LACT_ThreeNewBoardB_get();
  public static readonly char QCVD_LACT_HKStock = pelbelixPINVOKE.QCVD_LACT_HKStock_get();
  /// <summary>
  /// UnifiedUserID is separate from UserID at the top of the group; both are LACT members with
  /// their own getters.
  /// </summary>
  public static readonly char QCVD_LACT_UnifiedUserID = pelbelixPINVOKE.QCVD_LACT_UnifiedUserID_get();
  public static readonly char QCVD_LACT_SecurityInvestorID = pelbelixPINVOKE.QCVD_LACT_SecurityInvestorID_get();
  public static readonly char QCVD_LACT_CreditInvestorID = pelbelixPINVOKE.QCVD_LACT_CreditInvestorID_get();
  public static readonly char QCVD_LACT_SecurityOptionInvestorID = pelbelixPINVOKE.QCVD_LACT_SecurityOptionInvestorID_get();
  /// <summary>
  /// The special-security-label codes. The credit group has no BJStock member.
  /// </summary>
  public static readonly char QCVD_SPLT_GEM = pelbelixPINVOKE.QCVD_SPLT_GEM_get();
  /// <summary>
  /// SPLT has eleven plain members. The credit SPLT copy has ten, in the same order, without
  /// BJStock.
  /// </summary>
  public static readonly char QCVD_SPLT_RiskWarning = pelbelixPINVOKE.QCVD_SPLT_RiskWarning_get();
  public static readonly char QCVD_SPLT_Delisting = pelbelixPINVOKE.QCVD_SPLT_Delisting_get();
  public static readonly char QCVD_SPLT_SZSEHK = pelbelixPINVOKE.QCVD_SPLT_SZSEHK_get();
  public static readonly char QCVD_SPLT_SHKC = pelbelixPINVOKE.QCVD_SPLT_SHKC_get();
  /// <summary>
  /// GEMRegistration is spelled out here, while STP names use Reg, as in SZGEMReg. Search for both
  /// forms when looking for related fields.
  /// </summary>
  public static readonly char QCVD_SPLT_GEMRegistration = pelbelixPINVOKE.QCVD_SPLT_GEMRegistration_get();
  public static readonly char QCVD_SPLT_StructFund = pelbelixPINVOKE.QCVD_SPLT_StructFund_get();
  /// <summary>
  /// ConvertBond and OrientedConvertBond use Convert, while the STP fields use Conversion. The
  /// groups are separate in any case and share no getter.
  /// </summary>
  public static readonly char QCVD_SPLT_ConvertBond = pelbelixPINVOKE.QCVD_SPLT_ConvertBond_get();
  public static readonly char QCVD_SPLT_InfrastructureFund = pelbelixPINVOKE.QCVD_SPLT_InfrastructureFund_get();
  public static readonly char QCVD_SPLT_OrientedConvertBond = pelbelixPINVOKE.QCVD_SPLT_OrientedConvertBond_get();
  public static readonly char QCVD_SPLT_BJStock = pelbelixPINVOKE.QCVD_SPLT_BJStock_get();
  /// <summary>
  /// This MST group holds market-state codes. A second MST group of transport codes (TCP, UDP,
  /// MCAST) sits further down. Both share the prefix, so nothing here shows their values are
  /// distinct. Compare a value only with the group its field belongs to.
  /// </summary>
  public static readonly char QCVD_MST_UnKnown = pelbelixPINVOKE.QCVD_MST_UnKnown_get();
  /// <summary>
  /// The market-state MST group has twenty members: five plain ones from UnKnown to
  /// OpenCallAuction, then fifteen SZSEHK members.
  /// </summary>
  public static readonly char QCVD_MST_BeforeTrading = pelbelixPINVOKE.QCVD_MST_BeforeTrading_get();
  /// <summary>
  /// Continous keeps this spelling here, in SZSEHKContinous and in QCVD_MSST_Continous and
  /// PostContinous. A search for the word with two u's finds none of them.
  /// </summary>
  public static readonly char QCVD_MST_Continous = pelbelixPINVOKE.QCVD_MST_Continous_get();
  public static readonly char QCVD_MST_Closed = pelbelixPINVOKE.QCVD_MST_Closed_get();
  public static readonly char QCVD_MST_OpenCallAuction = pelbelixPINVOKE.QCVD_MST_OpenCallAuction_get();
  public static readonly char QCVD_MST_SZSEHKUnopened = pelbelixPINVOKE.QCVD_MST_SZSEHKUnopened_get();
  public static readonly char QCVD_MST_SZSEHKOpenCallAuctionInput = pelbelixPINVOKE.QCVD_MST_SZSEHKOpenCallAuctionInput_get();
  /// <summary>
  /// The three OpenCallAuction SZSEHK members, Input, BeforeMatch and Match, are separate codes.
  /// Their declaration order is not a sequence that any shown code enforces.
  /// </summary>
  public static readonly char QCVD_MST_SZSEHKOpenCallAuctionBeforeMatch = pelbelixPINVOKE.QCVD_MST_SZSEHKOpenCallAuctionBeforeMatch_get();
  public static readonly char QCVD_MST_SZSEHKOpenCallAuctionMatch = pelbelixPINVOKE.QCVD_MST_SZSEHKOpenCallAuctionMatch_get();
  public static readonly char QCVD_MST_SZSEHKHalt = pelbelixPINVOKE.QCVD_MST_SZSEHKHalt_get();
  public static readonly char QCVD_MST_SZSEHKContinous = pelbelixPINVOKE.QCVD_MST_SZSEHKContinous_get();
  public static readonly char QCVD_MST_SZSEHKExchangeIntervention = pelbelixPINVOKE.QCVD_MST_SZSEHKExchangeIntervention_get();
  public static readonly char QCVD_MST_SZSEHKCloseCallAuctionReferencePrice = pelbelixPINVOKE.QCVD_MST_SZSEHKCloseCallAuctionReferencePrice_get();
  public static readonly char QCVD_MST_SZSEHKCloseCallAuctionInput = pelbelixPINVOKE.QCVD_MST_SZSEHKCloseCallAuctionInput_get();
  public static readonly char QCVD_MST_SZSEHKCloseCallAuctionCannotCancel = pelbelixPINVOKE.QCVD_MST_SZSEHKCloseCallAuctionCannotCancel_get();
  /// <summary>
  /// CloseCallAuction appears in five SZSEHK member names, from ReferencePrice to RandomClosed.
  /// QCVD_MSST_CloseCallAuction is a different field in another group.
  /// </summary>
  public static readonly char QCVD_MST_SZSEHKCloseCallAuctionMatch = pelbelixPINVOKE.QCVD_MST_SZSEHKCloseCallAuctionMatch_get();
  public static readonly char QCVD_MST_SZSEHKCloseCallAuctionRandomClosed = pelbelixPINVOKE.QCVD_MST_SZSEHKCloseCallAuctionRandomClosed_get();
  public static readonly char QCVD_MST_SZSEHKCancel = pelbelixPINVOKE.QCVD_MST_SZSEHKCancel_get();
  public static readonly char QCVD_MST_SZSEHKClosed = pelbelixPINVOKE.QCVD_MST_SZSEHKClosed_get();
  /// <summary>
  /// SZSEHKClosed and SZSEHKWholeClosed are two separate members. Each needs its own comparison;
  /// one does not imply the other.
  /// </summary>
  public static readonly char QCVD_MST_SZSEHKWholeClosed = pelbelixPINVOKE.QCVD_MST_SZSEHKWholeClosed_get();
  /// <summary>
  /// The fund-unit-type codes: Normal, Mother and Sub.
  /// </summary>
  public static readonly char QCVD_FUT_Normal = pelbelixPINVOKE.QCVD_FUT_Normal_get();
  /// <summary>
  /// FUT has three members and no copies. FUT_Mother relates by name to STP members such as
  /// SHMontherStructFund, which spell the word differently, and those are read through other
  /// getters.
  /// </summary>
  public static readonly char QCVD_FUT_Mother = pelbelixPINVOKE.QCVD_FUT_Mother_get();
  public static readonly char QCVD_FUT_Sub = pelbelixPINVOKE.QCVD_FUT_Sub_get();
  /// <summary>
  /// The DT and CT register/cancel pairs. QCVD_CT_Person further down shares the CT prefix but
  /// belongs to a different group.
  /// </summary>
  public static readonly char QCVD_DT_Register = pelbelixPINVOKE.QCVD_DT_Register_get();
  /// <summary>
  /// DT has two members, Register and Cancel, with no copies. DT_Cancel is a different field from
  /// ECT_Cancel, EOT_Cancel and WS_Cancel.
  /// </summary>
  public static readonly char QCVD_DT_Cancel = pelbelixPINVOKE.QCVD_DT_Cancel_get();
  public static readonly char QCVD_CT_Register = pelbelixPINVOKE.QCVD_CT_Register_get();
  /// <summary>
  /// CT_Register and CT_Cancel make up this CT pair. The credit and option CT groups hold Person,
  /// Company and SelfOperate only, so a register or cancel code has no credit or option CT field.
  /// </summary>
  public static readonly char QCVD_CT_Cancel = pelbelixPINVOKE.QCVD_CT_Cancel_get();
  /// <summary>
  /// The PCBT codes. The credit group repeats these thirteen members.
  /// </summary>
  public static readonly char QCVD_PCBT_None = pelbelixPINVOKE.QCVD_PCBT_None_get();
  /// <summary>
  /// PCBT has thirteen members, from None to CreditStock, and the credit PCBT copy repeats all
  /// thirteen in the same order.
  /// </summary>
  public static readonly char QCVD_PCBT_Other = pelbelixPINVOKE.QCVD_PCBT_Other_get();
  /// <summary>
  /// SHDelisting and SZDelisting are two PCBT fields, while SPLT has a single Delisting member. The
  /// groups do not line up one to one.
  /// </summary>
  public static readonly char QCVD_PCBT_SHDelisting = pelbelixPINVOKE.QCVD_PCBT_SHDelisting_get();
  public static readonly char QCVD_PCBT_ST = pelbelixPINVOKE.QCVD_PCBT_ST_get();
  public static readonly char QCVD_PCBT_GEM = pelbelixPINVOKE.QCVD_PCBT_GEM_get();
  public static readonly char QCVD_PCBT_StructFund = pelbelixPINVOKE.QCVD_PCBT_StructFund_get();
  public static readonly char QCVD_PCBT_BondQualified = pelbelixPINVOKE.QCVD_PCBT_BondQualified_get();
  public static readonly char QCVD_PCBT_SuspendBond = pelbelixPINVOKE.QCVD_PCBT_SuspendBond_get();
  public static readonly char QCVD_PCBT_Repurchase = pelbelixPINVOKE.QCVD_PCBT_Repurchase_get();
  public static readonly char QCVD_PCBT_ReverseRepur = pelbelixPINVOKE.QCVD_PCBT_ReverseRepur_get();
  public static readonly char QCVD_PCBT_SZDelisting = pelbelixPINVOKE.QCVD_PCBT_SZDelisting_get();
  public static readonly char QCVD_PCBT_Stock = pelbelixPINVOKE.QCVD_PCBT_Stock_get();
  /// <summary>
  /// CreditStock ends PCBT. Despite its name it belongs to the plain group;
  /// QCVD_Credit_PCBT_CreditStock is its credit-group copy.
  /// </summary>
  public static readonly char QCVD_PCBT_CreditStock = pelbelixPINVOKE.QCVD_PCBT_CreditStock_get();
  /// <summary>
  /// The PCPF group. The credit variant is named QCVD_CreditPCPF_*, without the underscore after
  /// Credit, matching its getters.
  /// </summary>
  public static readonly char QCVD_PCPF_None = pelbelixPINVOKE.QCVD_PCPF_None_get();
  /// <summary>
  /// PCPF has five members, from None to ProfInvestorPass. The credit copy, QCVD_CreditPCPF_*,
  /// repeats all five in the same order.
  /// </summary>
  public static readonly char QCVD_PCPF_AnywayPass = pelbelixPINVOKE.QCVD_PCPF_AnywayPass_get();
  public static readonly char QCVD_PCPF_MatchPass = pelbelixPINVOKE.QCVD_PCPF_MatchPass_get();
  public static readonly char QCVD_PCPF_SelectPass = pelbelixPINVOKE.QCVD_PCPF_SelectPass_get();
  /// <summary>
  /// ProfInvestorPass relates by name to the PIT group's Professional member, but the fields are
  /// separate and nothing shown converts one into the other.
  /// </summary>
  public static readonly char QCVD_PCPF_ProfInvestorPass = pelbelixPINVOKE.QCVD_PCPF_ProfInvestorPass_get();
  /// <summary>
  /// The risk levels, listed from Lowest to Aggressive. The ordering of their char values is not
  /// shown, so do not compare them with &lt; or &gt;.
  /// </summary>
  public static readonly char QCVD_RLV_Lowest = pelbelixPINVOKE.QCVD_RLV_Lowest_get();
  /// <summary>
  /// RLV has six members and no credit or option copy. Option risk codes use the separate
  /// QCVD_Option_RL_* group, whose six members have other names.
  /// </summary>
  public static readonly char QCVD_RLV_Conservative = pelbelixPINVOKE.QCVD_RLV_Conservative_get();
  public static readonly char QCVD_RLV_Cautious = pelbelixPINVOKE.QCVD_RLV_Cautious_get();
  public static readonly char QCVD_RLV_Steady = pelbelixPINVOKE.QCVD_RLV_Steady_get();
  public static readonly char QCVD_RLV_Positive = pelbelixPINVOKE.QCVD_RLV_Positive_get();
  public static readonly char QCVD_RLV_Aggressive = pelbelixPINVOKE.QCVD_RLV_Aggressive_get();
  /// <summary>
  /// PIT has two members, Normal and Professional, and the credit PIT group repeats both. The
  /// option PIT group has Normal plus three ProfLevel members instead of Professional.
  /// </summary>
  public static readonly char QCVD_PIT_Normal = pelbelixPINVOKE.QCVD_PIT_Normal_get();
  public static readonly char QCVD_PIT_Professional = pelbelixPINVOKE.QCVD_PIT_Professional_get();
  /// <summary>
  /// The LOT, LSD, ECT and GOT groups used for quote-related orders.
  /// </summary>
  public static readonly char QCVD_LOT_Market = pelbelixPINVOKE.QCVD_LOT_Market_get();
  /// <summary>
  /// LOT has three members: Market, Limit and HomeBest. GOT has a HomeBest member too, and the two
  /// HomeBest fields come from different getters.
  /// </summary>
  public static readonly char QCVD_LOT_Limit = pelbelixPINVOKE.QCVD_LOT_Limit_get();
  public static readonly char QCVD_LOT_HomeBest = pelbelixPINVOKE.QCVD_LOT_HomeBest_get();
  /// <summary>
  /// LSD has four members: Buy, Sell, Borrow and Lend. D_Buy, BC_Buy, TBSF_Buy and Option_D_Buy are
  /// all other fields, so a side read as LSD is tested only against LSD.
  /// </summary>
  public static readonly char QCVD_LSD_Buy = pelbelixPINVOKE.QCVD_LSD_Buy_get();
  public static readonly char QCVD_LSD_Sell = pelbelixPINVOKE.QCVD_LSD_Sell_get();
  public static readonly char QCVD_LSD_Borrow = pelbelixPINVOKE.QCVD_LSD_Borrow_get();
  public static readonly char QCVD_LSD_Lend = pelbelixPINVOKE.QCVD_LSD_Lend_get();
  /// <summary>
  /// ECT has three members, Fill, Cancel and Unknown, with no copies.
  /// </summary>
  public static readonly char QCVD_ECT_Fill = pelbelixPINVOKE.QCVD_ECT_Fill_get();
  public static readonly char QCVD_ECT_Cancel = pelbelixPINVOKE.QCVD_ECT_Cancel_get();
  public static readonly char QCVD_ECT_Unknown = pelbelixPINVOKE.QCVD_ECT_Unknown_get();
  /// <summary>
  /// GOT has ten members, from LimitPrice to BidPrice. Its FAK and FOK share names with EOT
  /// members, and its FixPrice shares a name with an OPT member.
  /// </summary>
  public static readonly char QCVD_GOT_LimitPrice = pelbelixPINVOKE.QCVD_GOT_LimitPrice_get();
  public static readonly char QCVD_GOT_HomeBest = pelbelixPINVOKE.QCVD_GOT_HomeBest_get();
  public static readonly char QCVD_GOT_CounterpartyBest = pelbelixPINVOKE.QCVD_GOT_CounterpartyBest_get();
  public static readonly char QCVD_GOT_FAK = pelbelixPINVOKE.QCVD_GOT_FAK_get();
  public static readonly char QCVD_GOT_FOK = pelbelixPINVOKE.QCVD_GOT_FOK_get();
  /// <summary>
  /// FiveLevIOC and FiveLevGFD contain TC member names, but they are single GOT fields with their
  /// own getters. They do not combine a GOT code with a TC code.
  /// </summary>
  public static readonly char QCVD_GOT_FiveLevIOC = pelbelixPINVOKE.QCVD_GOT_FiveLevIOC_get();
  public static readonly char QCVD_GOT_FiveLevGFD = pelbelixPINVOKE.QCVD_GOT_FiveLevGFD_get();
  public static readonly char QCVD_GOT_FixPrice = pelbelixPINVOKE.QCVD_GOT_FixPrice_get();
  public static readonly char QCVD_GOT_EnhancePrice = pelbelixPINVOKE.QCVD_GOT_EnhancePrice_get();
  public static readonly char QCVD_GOT_BidPrice = pelbelixPINVOKE.QCVD_GOT_BidPrice_get();
  /// <summary>
  /// CCT has two members, None and SelfDeal, and the credit CCT group repeats them.
  /// </summary>
  public static readonly char QCVD_CCT_None = pelbelixPINVOKE.QCVD_CCT_None_get();
  public static readonly char QCVD_CCT_SelfDeal = pelbelixPINVOKE.QCVD_CCT_SelfDeal_get();
  /// <summary>
  /// This is the second MST group, holding transport types. See the market-state MST group above
  /// for the shared prefix.
  /// </summary>
  public static readonly char QCVD_MST_TCP = pelbelixPINVOKE.QCVD_MST_TCP_get();
  /// <summary>
  /// UDP and MCAST follow TCP. The credit copy, QCVD_Credit_MST_*, has the same three transport
  /// members and no market-state members.
  /// </summary>
  public static readonly char QCVD_MST_UDP = pelbelixPINVOKE.QCVD_MST_UDP_get();
  public static readonly char QCVD_MST_MCAST = pelbelixPINVOKE.QCVD_MST_MCAST_get();
  /// <summary>
  /// The MSST security-status codes.
  /// </summary>
  public static readonly char QCVD_MSST_PreOpen = pelbelixPINVOKE.QCVD_MSST_PreOpen_get();
  /// <summary>
  /// MSST has seventeen members, from PreOpen to Unlisted, with no credit or option copy. Several
  /// names echo the market-state MST group, but the two groups are separate.
  /// </summary>
  public static readonly char QCVD_MSST_CallAuction = pelbelixPINVOKE.QCVD_MSST_CallAuction_get();
  public static readonly char QCVD_MSST_Continous = pelbelixPINVOKE.QCVD_MSST_Continous_get();
  public static readonly char QCVD_MSST_Pause = pelbelixPINVOKE.QCVD_MSST_Pause_get();
  public static readonly char QCVD_MSST_Suspend = pelbelixPINVOKE.QCVD_MSST_Suspend_get();
  /// <summary>
  /// Suspend, LongSuspend and Pause are three separate codes. A test meant to cover all three has
  /// to list each of them.
  /// </summary>
  public static readonly char QCVD_MSST_LongSuspend = pelbelixPINVOKE.QCVD_MSST_LongSuspend_get();
  public static readonly char QCVD_MSST_UndulationInt = pelbelixPINVOKE.QCVD_MSST_UndulationInt_get();
  public static readonly char QCVD_MSST_CircuitBreak = pelbelixPINVOKE.QCVD_MSST_CircuitBreak_get();
  /// <summary>
  /// CircuitBreak and CircuitBreakU differ by one trailing letter; each has its own getter.
  /// </summary>
  public static readonly char QCVD_MSST_CircuitBreakU = pelbelixPINVOKE.QCVD_MSST_CircuitBreakU_get();
  public static readonly char QCVD_MSST_Close = pelbelixPINVOKE.QCVD_MSST_Close_get();
  public static readonly char QCVD_MSST_Other = pelbelixPINVOKE.QCVD_MSST_Other_get();
  public static readonly char QCVD_MSST_CloseCallAuction = pelbelixPINVOKE.QCVD_MSST_CloseCallAuction_get();
  public static readonly char QCVD_MSST_CallMatch = pelbelixPINVOKE.QCVD_MSST_CallMatch_get();
  /// <summary>
  /// PostContinous keeps the same spelling as MSST_Continous. PostClose, PrePostOpen and Unlisted
  /// close the group.
  /// </summary>
  public static readonly char QCVD_MSST_PostContinous = pelbelixPINVOKE.QCVD_MSST_PostContinous_get();
  public static readonly char QCVD_MSST_PostClose = pelbelixPINVOKE.QCVD_MSST_PostClose_get();
  public static readonly char QCVD_MSST_PrePostOpen = pelbelixPINVOKE.QCVD_MSST_PrePostOpen_get();
  public static readonly char QCVD_MSST_Unlisted = pelbelixPINVOKE.QCVD_MSST_Unlisted_get();
  /// <summary>
  /// FOCS has three members, Init, Reviewed and Failed, with no copies.
  /// </summary>
  public static readonly char QCVD_FOCS_Init = pelbelixPINVOKE.QCVD_FOCS_Init_get();
  public static readonly char QCVD_FOCS_Reviewed = pelbelixPINVOKE.QCVD_FOCS_Reviewed_get();
  public static readonly char QCVD_FOCS_Failed = pelbelixPINVOKE.QCVD_FOCS_Failed_get();
  /// <summary>
  /// The SPT parameter codes. LargeSelLimitRatio keeps the spelling of its getter.
  /// </summary>
  public static readonly char QCVD_SPT_MaxBuyLimit = pelbelixPINVOKE.QCVD_SPT_MaxBuyLimit_get();
  /// <summary>
  /// SPT has eleven members, from MaxBuyLimit to CancelOrderRatio. Each is a single char code and
  /// carries no limit or ratio value itself, so the value has to come from elsewhere.
  /// </summary>
  public static readonly char QCVD_SPT_MaxSellLimit = pelbelixPINVOKE.QCVD_SPT_MaxSellLimit_get();
  public static readonly char QCVD_SPT_LargeBuyLimitRatio = pelbelixPINVOKE.QCVD_SPT_LargeBuyLimitRatio_get();
  /// <summary>
  /// LargeBuyLimitRatio and LargeSelLimitRatio form a pair despite their different spelling. A
  /// search for LargeSell finds neither of them.
  /// </summary>
  public static readonly char QCVD_SPT_LargeSelLimitRatio = pelbelixPINVOKE.QCVD_SPT_LargeSelLimitRatio_get();
  public static readonly char QCVD_SPT_RiskWarnBoardLimitVol = pelbelixPINVOKE.QCVD_SPT_RiskWarnBoardLimitVol_get();
  public static readonly char QCVD_SPT_SeriesDecInterval = pelbelixPINVOKE.QCVD_SPT_SeriesDecInterval_get();
  public static readonly char QCVD_SPT_SeriesLimitPerUnit = pelbelixPINVOKE.QCVD_SPT_SeriesLimitPerUnit_get();
  public static readonly char QCVD_SPT_ClosePriceScopeRatio = pelbelixPINVOKE.QCVD_SPT_ClosePriceScopeRatio_get();
  public static readonly char QCVD_SPT_OpenDateLimit = pelbelixPINVOKE.QCVD_SPT_OpenDateLimit_get();
  public static readonly char QCVD_SPT_LimitBoardShamRatio = pelbelixPINVOKE.QCVD_SPT_LimitBoardShamRatio_get();
  public static readonly char QCVD_SPT_CancelOrderRatio = pelbelixPINVOKE.QCVD_SPT_CancelOrderRatio_get();
  /// <summary>
  /// The product-type, price-type, lot-type and trade-side groups.
  /// </summary>
  public static readonly char QCVD_PTID_Stock = pelbelixPINVOKE.QCVD_PTID_Stock_get();
  /// <summary>
  /// PTID has three members: Stock, Bond and Option. PPT has LimitPrice and PriceTick. Neither
  /// group has a credit or option copy.
  /// </summary>
  public static readonly char QCVD_PTID_Bond = pelbelixPINVOKE.QCVD_PTID_Bond_get();
  public static readonly char QCVD_PTID_Option = pelbelixPINVOKE.QCVD_PTID_Option_get();
  public static readonly char QCVD_PPT_LimitPrice = pelbelixPINVOKE.QCVD_PPT_LimitPrice_get();
  public static readonly char QCVD_PPT_PriceTick = pelbelixPINVOKE.QCVD_PPT_PriceTick_get();
  /// <summary>
  /// LT here has OddLot and RoundLot, which the credit LT group repeats. QCVD_Option_LT_* uses the
  /// same prefix for Lock and UnLock instead.
  /// </summary>
  public static readonly char QCVD_LT_OddLot = pelbelixPINVOKE.QCVD_LT_OddLot_get();
  public static readonly char QCVD_LT_RoundLot = pelbelixPINVOKE.QCVD_LT_RoundLot_get();
  /// <summary>
  /// TBSF has three members, Buy, Sell and Unknown, with no copies.
  /// </summary>
  public static readonly char QCVD_TBSF_Buy = pelbelixPINVOKE.QCVD_TBSF_Buy_get();
  public static readonly char QCVD_TBSF_Sell = pelbelixPINVOKE.QCVD_TBSF_Sell_get();
  public static readonly char QCVD_TBSF_Unknown = pelbelixPINVOKE.QCVD_TBSF_Unknown_get();
  /// <summary>
  /// TS has three members, Normal, ForceClosing and Exception, and the credit TS group repeats
  /// them.
  /// </summary>
  public static readonly char QCVD_TS_Normal = pelbelixPINVOKE.QCVD_TS_Normal_get();
  public static readonly char QCVD_TS_ForceClosing = pelbelixPINVOKE.QCVD_TS_ForceClosing_get();
  /// <summary>
  /// TS_Exception is a char code and shares its last word with QCVD_Option_RL_Exception. Neither
  /// field has anything to do with .NET exception types.
  /// </summary>
  public static readonly char QCVD_TS_Exception = pelbelixPINVOKE.QCVD_TS_Exception_get();
  /// <summary>
  /// CT_Person, CT_Company and CT_SelfOperate form the customer-type group. They are separate from
  /// CT_Register and CT_Cancel above.
  /// </summary>
  public static readonly char QCVD_CT_Person = pelbelixPINVOKE.QCVD_CT_Person_get();
  /// <summary>
  /// Company and SelfOperate complete the three-member group that the credit and option CT groups
  /// repeat under the same names and in the same order.
  /// </summary>
  public static readonly char QCVD_CT_Company = pelbelixPINVOKE.QCVD_CT_Company_get();
  public static readonly char QCVD_CT_SelfOperate = pelbelixPINVOKE.QCVD_CT_SelfOperate_get();
  /// <summary>
  /// SIDT has six members, from Speculation to Derivatives. The credit SIDT group has the same six
  /// in order, while the option group has four, including Unknown.
  /// </summary>
  public static readonly char QCVD_SIDT_Speculation = pelbelixPINVOKE.QCVD_SIDT_Speculation_get();
  public static readonly char QCVD_SIDT_Arbitrage = pelbelixPINVOKE.QCVD_SIDT_Arbitrage_get();
  public static readonly char QCVD_SIDT_Hedge = pelbelixPINVOKE.QCVD_SIDT_Hedge_get();
  public static readonly char QCVD_SIDT_Normal = pelbelixPINVOKE.QCVD_SIDT_Normal_get();
  public static readonly char QCVD_SIDT_Credit = pelbelixPINVOKE.QCVD_SIDT_Credit_get();
  /// <summary>
  /// Derivatives ends SIDT. Normal, Credit and Derivatives each appear in FAT, CIDT and SIDT, so
  /// nine plain fields carry one of these three names, each from its own getter.
  /// </summary>
  public static readonly char QCVD_SIDT_Derivatives = pelbelixPINVOKE.QCVD_SIDT_Derivatives_get();
  /// <summary>
  /// CORDS is the plain variant. The credit group adds Deleted. The option group has only
  /// Submitted, Canceled and Fail.
  /// </summary>
  public static readonly char QCVD_CORDS_Cached = pelbelixPINVOKE.QCVD_CORDS_Cached_get();
  /// <summary>
  /// Plain CORDS has four members: Cached, Submitted, Success and Rejected.
  /// </summary>
  public static readonly char QCVD_CORDS_Submitted = pelbelixPINVOKE.QCVD_CORDS_Submitted_get();
  public static readonly char QCVD_CORDS_Success = pelbelixPINVOKE.QCVD_CORDS_Success_get();
  public static readonly char QCVD_CORDS_Rejected = pelbelixPINVOKE.QCVD_CORDS_Rejected_get();
  /// <summary>
  /// CORDT has four members, Normal, Force, Cache and Board, and the credit CORDT group repeats
  /// them in the same order.
  /// </summary>
  public static readonly char QCVD_CORDT_Normal = pelbelixPINVOKE.QCVD_CORDT_Normal_get();
  public static readonly char QCVD_CORDT_Force = pelbelixPINVOKE.QCVD_CORDT_Force_get();
  public static readonly char QCVD_CORDT_Cache = pelbelixPINVOKE.QCVD_CORDT_Cache_get();
  public static readonly char QCVD_CORDT_Board = pelbelixPINVOKE.QCVD_CORDT_Board_get();
  /// <summary>
  /// The qualification-type codes. The credit group repeats these three members.
  /// </summary>
  public static readonly char QCVD_QT_QualiInst = pelbelixPINVOKE.QCVD_QT_QualiInst_get();
  /// <summary>
  /// QT has three members, QualiInst, QualiPerson and SocialPub, used as they stand. The credit QT
  /// group repeats them.
  /// </summary>
  public static readonly char QCVD_QT_QualiPerson = pelbelixPINVOKE.QCVD_QT_QualiPerson_get();
  public static readonly char QCVD_QT_SocialPub = pelbelixPINVOKE.QCVD_QT_SocialPub_get();
  /// <summary>
  /// The LTT, LSTMT and related groups.
  /// </summary>
  public static readonly char QCVD_LTT_Add = pelbelixPINVOKE.QCVD_LTT_Add_get();
  /// <summary>
  /// LTT has four members: Add, Delete, Status and Trade. LOS later has Add and Delete as a
  /// separate pair with other getters.
  /// </summary>
  public static readonly char QCVD_LTT_Delete = pelbelixPINVOKE.QCVD_LTT_Delete_get();
  public static readonly char QCVD_LTT_Status = pelbelixPINVOKE.QCVD_LTT_Status_get();
  public static readonly char QCVD_LTT_Trade = pelbelixPINVOKE.QCVD_LTT_Trade_get();
  /// <summary>
  /// LSTMT has eight members, from NONE to NGTSTick. NONE is upper case here, unlike the None
  /// members of PCBT, PCPF and CCT.
  /// </summary>
  public static readonly char QCVD_LSTMT_NONE = pelbelixPINVOKE.QCVD_LSTMT_NONE_get();
  public static readonly char QCVD_LSTMT_Transaction = pelbelixPINVOKE.QCVD_LSTMT_Transaction_get();
  public static readonly char QCVD_LSTMT_OrderDetail = pelbelixPINVOKE.QCVD_LSTMT_OrderDetail_get();
  public static readonly char QCVD_LSTMT_PHTransaction = pelbelixPINVOKE.QCVD_LSTMT_PHTransaction_get();
  /// <summary>
  /// XTStick and NGTSTick use different letter case in the same final part. Each name has to be
  /// typed exactly.
  /// </summary>
  public static readonly char QCVD_LSTMT_XTStick = pelbelixPINVOKE.QCVD_LSTMT_XTStick_get();
  public static readonly char QCVD_LSTMT_BondOrderDetail = pelbelixPINVOKE.QCVD_LSTMT_BondOrderDetail_get();
  public static readonly char QCVD_LSTMT_BondTransaction = pelbelixPINVOKE.QCVD_LSTMT_BondTransaction_get();
  public static readonly char QCVD_LSTMT_NGTSTick = pelbelixPINVOKE.QCVD_LSTMT_NGTSTick_get();
  /// <summary>
  /// The QCVD_Credit_* groups start here. Each field is read through its own getter, even where the
  /// name matches a plain group. Use these with the credit API.
  /// </summary>
  public static readonly char QCVD_Credit_ORDT_Normal = pelbelixPINVOKE.QCVD_Credit_ORDT_Normal_get();
  /// <summary>
  /// The credit groups run without a break from here to QCVD_Credit_PCBT_CreditStock. More credit
  /// groups appear after the CreditPCPF group and in the mixed stretch before the option groups.
  /// </summary>
  public static readonly char QCVD_Credit_ORDT_DeriveFromQuote = pelbelixPINVOKE.QCVD_Credit_ORDT_DeriveFromQuote_get();
  public static readonly char QCVD_Credit_ORDT_DeriveFromCombination = pelbelixPINVOKE.QCVD_Credit_ORDT_DeriveFromCombination_get();
  public static readonly char QCVD_Credit_ORDT_Combination = pelbelixPINVOKE.QCVD_Credit_ORDT_Combination_get();
  public static readonly char QCVD_Credit_ORDT_ConditionalOrder = pelbelixPINVOKE.QCVD_Credit_ORDT_ConditionalOrder_get();
  public static readonly char QCVD_Credit_ORDT_Swap = pelbelixPINVOKE.QCVD_Credit_ORDT_Swap_get();
  public static readonly char QCVD_Credit_ORDT_Cache = pelbelixPINVOKE.QCVD_Credit_ORDT_Cache_get();
  public static readonly char QCVD_Credit_ORDT_Night = pelbelixPINVOKE.QCVD_Credit_ORDT_Night_get();
  public static readonly char QCVD_Credit_ORDT_Board = pelbelixPINVOKE.QCVD_Credit_ORDT_Board_get();
  /// <summary>
  /// QCVD_Credit_EXD_* has the same five names as the plain EXD group. Passing a plain EXD value
  /// into credit-side code compiles because both are char, so only the field name guards against
  /// the mix-up.
  /// </summary>
  public static readonly char QCVD_Credit_EXD_COMM = pelbelixPINVOKE.QCVD_Credit_EXD_COMM_get();
  public static readonly char QCVD_Credit_EXD_SSE = pelbelixPINVOKE.QCVD_Credit_EXD_SSE_get();
  public static readonly char QCVD_Credit_EXD_SZSE = pelbelixPINVOKE.QCVD_Credit_EXD_SZSE_get();
  public static readonly char QCVD_Credit_EXD_HK = pelbelixPINVOKE.QCVD_Credit_EXD_HK_get();
  public static readonly char QCVD_Credit_EXD_BSE = pelbelixPINVOKE.QCVD_Credit_EXD_BSE_get();
  /// <summary>
  /// Credit RM repeats the seven plain RM names in the same order, from Normal to YDYC.
  /// </summary>
  public static readonly char QCVD_Credit_RM_Normal = pelbelixPINVOKE.QCVD_Credit_RM_Normal_get();
  public static readonly char QCVD_Credit_RM_Template = pelbelixPINVOKE.QCVD_Credit_RM_Template_get();
  public static readonly char QCVD_Credit_RM_Discount = pelbelixPINVOKE.QCVD_Credit_RM_Discount_get();
  public static readonly char QCVD_Credit_RM_NDNC = pelbelixPINVOKE.QCVD_Credit_RM_NDNC_get();
  public static readonly char QCVD_Credit_RM_NDYC = pelbelixPINVOKE.QCVD_Credit_RM_NDYC_get();
  public static readonly char QCVD_Credit_RM_YDNC = pelbelixPINVOKE.QCVD_Credit_RM_YDNC_get();
  public static readonly char QCVD_Credit_RM_YDYC = pelbelixPINVOKE.QCVD_Credit_RM_YDYC_get();
  /// <summary>
  /// PLTP and AML have no plain or option counterpart in this class.
  /// </summary>
  public static readonly char QCVD_Credit_PLTP_Standard = pelbelixPINVOKE.QCVD_Credit_PLTP_Standard_get();
  /// <summary>
  /// PLTP has five members: Standard, Smart, Reserve1, Reserve2 and Undefined.
  /// </summary>
  public static readonly char QCVD_Credit_PLTP_Smart = pelbelixPINVOKE.QCVD_Credit_PLTP_Smart_get();
  /// <summary>
  /// Reserve1 and Reserve2 are fields like the rest, each with its own getter; nothing in the shown
  /// code gives them a use.
  /// </summary>
  public static readonly char QCVD_Credit_PLTP_Reserve1 = pelbelixPINVOKE.QCVD_Credit_PLTP_Reserve1_get();
  public static readonly char QCVD_Credit_PLTP_Reserve2 = pelbelixPINVOKE.QCVD_Credit_PLTP_Reserve2_get();
  public static readonly char QCVD_Credit_PLTP_Undefined = pelbelixPINVOKE.QCVD_Credit_PLTP_Undefined_get();
  /// <summary>
  /// Credit PIT repeats the two plain PIT members, Normal and Professional.
  /// </summary>
  public static readonly char QCVD_Credit_PIT_Normal = pelbelixPINVOKE.QCVD_Credit_PIT_Normal_get();
  public static readonly char QCVD_Credit_PIT_Professional = pelbelixPINVOKE.QCVD_Credit_PIT_Professional_get();
  /// <summary>
  /// AML has three members: High, Middle and Low. Listing order does not show char order, so
  /// compare these codes only with ==.
  /// </summary>
  public static readonly char QCVD_Credit_AML_High = pelbelixPINVOKE.QCVD_Credit_AML_High_get();
  public static readonly char QCVD_Credit_AML_Middle = pelbelixPINVOKE.QCVD_Credit_AML_Middle_get();
  public static readonly char QCVD_Credit_AML_Low = pelbelixPINVOKE.QCVD_Credit_AML_Low_get();
  /// <summary>
  /// Credit LGT repeats ZHCN, ZHHK and ENUS in the plain order.
  /// </summary>
  public static readonly char QCVD_Credit_LGT_ZHCN = pelbelixPINVOKE.QCVD_Credit_LGT_ZHCN_get();
  public static readonly char QCVD_Credit_LGT_ZHHK = pelbelixPINVOKE.QCVD_Credit_LGT_ZHHK_get();
  public static readonly char QCVD_Credit_LGT_ENUS = pelbelixPINVOKE.QCVD_Credit_LGT_ENUS_get();
  /// <summary>
  /// CDBT has three members, Comm, Buy and Sell. CDBS follows with Valid and Fulfill. Neither group
  /// has a plain or option copy.
  /// </summary>
  public static readonly char QCVD_Credit_CDBT_Comm = pelbelixPINVOKE.QCVD_Credit_CDBT_Comm_get();
  public static readonly char QCVD_Credit_CDBT_Buy = pelbelixPINVOKE.QCVD_Credit_CDBT_Buy_get();
  public static readonly char QCVD_Credit_CDBT_Sell = pelbelixPINVOKE.QCVD_Credit_CDBT_Sell_get();
  public static readonly char QCVD_Credit_CDBS_Valid = pelbelixPINVOKE.QCVD_Credit_CDBS_Valid_get();
  public static readonly char QCVD_Credit_CDBS_Fulfill = pelbelixPINVOKE.QCVD_Credit_CDBS_Fulfill_get();
  /// <summary>
  /// The credit currency codes, QCVD_Credit_CID_*. There are also QCVD_CIDC_* and QCVD_Option_CID_*
  /// groups with the same member names, each read separately.
  /// </summary>
  public static readonly char QCVD_Credit_CID_CNY = pelbelixPINVOKE.QCVD_Credit_CID_CNY_get();
  /// <summary>
  /// HKD and USD complete the three-member credit CID group. QCVD_CIDC_* and QCVD_Option_CID_* list
  /// CNY, HKD and USD in the same order.
  /// </summary>
  public static readonly char QCVD_Credit_CID_HKD = pelbelixPINVOKE.QCVD_Credit_CID_HKD_get();
  public static readonly char QCVD_Credit_CID_USD = pelbelixPINVOKE.QCVD_Credit_CID_USD_get();
  /// <summary>
  /// Credit BKID repeats the nineteen plain BKID names in the same order, from
  /// QCVD_Credit_BKID_TELTEVAN to QCVD_Credit_BKID_PSBC.
  /// </summary>
  public static readonly char QCVD_Credit_BKID_TELTEVAN = pelbelixPINVOKE.QCVD_Credit_BKID_TELTEVAN_get();
  public static readonly char QCVD_Credit_BKID_ABC = pelbelixPINVOKE.QCVD_Credit_BKID_ABC_get();
  public static readonly char QCVD_Credit_BKID_ICBC = pelbelixPINVOKE.QCVD_Credit_BKID_ICBC_get();
  public static readonly char QCVD_Credit_BKID_BOC = pelbelixPINVOKE.QCVD_Credit_BKID_BOC_get();
  public static readonly char QCVD_Credit_BKID_CMB = pelbelixPINVOKE.QCVD_Credit_BKID_CMB_get();
  public static readonly char QCVD_Credit_BKID_BC = pelbelixPINVOKE.QCVD_Credit_BKID_BC_get();
  public static readonly char QCVD_Credit_BKID_SPDB = pelbelixPINVOKE.QCVD_Credit_BKID_SPDB_get();
  public static readonly char QCVD_Credit_BKID_CIB = pelbelixPINVOKE.QCVD_Credit_BKID_CIB_get();
  public static readonly char QCVD_Credit_BKID_CEB = pelbelixPINVOKE.QCVD_Credit_BKID_CEB_get();
  public static readonly char QCVD_Credit_BKID_GDB = pelbelixPINVOKE.QCVD_Credit_BKID_GDB_get();
  public static readonly char QCVD_Credit_BKID_NJCB = pelbelixPINVOKE.QCVD_Credit_BKID_NJCB_get();
  public static readonly char QCVD_Credit_BKID_SHCB = pelbelixPINVOKE.QCVD_Credit_BKID_SHCB_get();
  public static readonly char QCVD_Credit_BKID_CITICB = pelbelixPINVOKE.QCVD_Credit_BKID_CITICB_get();
  public static readonly char QCVD_Credit_BKID_HXB = pelbelixPINVOKE.QCVD_Credit_BKID_HXB_get();
  public static readonly char QCVD_Credit_BKID_CMBC = pelbelixPINVOKE.QCVD_Credit_BKID_CMBC_get();
  public static readonly char QCVD_Credit_BKID_PACB = pelbelixPINVOKE.QCVD_Credit_BKID_PACB_get();
  public static readonly char QCVD_Credit_BKID_NBCB = pelbelixPINVOKE.QCVD_Credit_BKID_NBCB_get();
  public static readonly char QCVD_Credit_BKID_BOB = pelbelixPINVOKE.QCVD_Credit_BKID_BOB_get();
  public static readonly char QCVD_Credit_BKID_PSBC = pelbelixPINVOKE.QCVD_Credit_BKID_PSBC_get();
  /// <summary>
  /// Credit USTS repeats Enabled, Disabled and Locked.
  /// </summary>
  public static readonly char QCVD_Credit_USTS_Enabled = pelbelixPINVOKE.QCVD_Credit_USTS_Enabled_get();
  public static readonly char QCVD_Credit_USTS_Disabled = pelbelixPINVOKE.QCVD_Credit_USTS_Disabled_get();
  public static readonly char QCVD_Credit_USTS_Locked = pelbelixPINVOKE.QCVD_Credit_USTS_Locked_get();
  /// <summary>
  /// Credit CT holds Person, Company and SelfOperate, with no Register or Cancel member.
  /// </summary>
  public static readonly char QCVD_Credit_CT_Person = pelbelixPINVOKE.QCVD_Credit_CT_Person_get();
  public static readonly char QCVD_Credit_CT_Company = pelbelixPINVOKE.QCVD_Credit_CT_Company_get();
  public static readonly char QCVD_Credit_CT_SelfOperate = pelbelixPINVOKE.QCVD_Credit_CT_SelfOperate_get();
  /// <summary>
  /// Credit ICT repeats all twenty plain ICT names in the same order.
  /// </summary>
  public static readonly char QCVD_Credit_ICT_EID = pelbelixPINVOKE.QCVD_Credit_ICT_EID_get();
  public static readonly char QCVD_Credit_ICT_IDCard = pelbelixPINVOKE.QCVD_Credit_ICT_IDCard_get();
  public static readonly char QCVD_Credit_ICT_OfficerIDCard = pelbelixPINVOKE.QCVD_Credit_ICT_OfficerIDCard_get();
  public static readonly char QCVD_Credit_ICT_PoliceIDCard = pelbelixPINVOKE.QCVD_Credit_ICT_PoliceIDCard_get();
  public static readonly char QCVD_Credit_ICT_SoldierIDCard = pelbelixPINVOKE.QCVD_Credit_ICT_SoldierIDCard_get();
  public static readonly char QCVD_Credit_ICT_HouseholdRegister = pelbelixPINVOKE.QCVD_Credit_ICT_HouseholdRegister_get();
  public static readonly char QCVD_Credit_ICT_Passport = pelbelixPINVOKE.QCVD_Credit_ICT_Passport_get();
  public static readonly char QCVD_Credit_ICT_TaiwanCompatriotIDCard = pelbelixPINVOKE.QCVD_Credit_ICT_TaiwanCompatriotIDCard_get();
  public static readonly char QCVD_Credit_ICT_HomeComingCard = pelbelixPINVOKE.QCVD_Credit_ICT_HomeComingCard_get();
  public static readonly char QCVD_Credit_ICT_LicenseNo = pelbelixPINVOKE.QCVD_Credit_ICT_LicenseNo_get();
  public static readonly char QCVD_Credit_ICT_TaxNo = pelbelixPINVOKE.QCVD_Credit_ICT_TaxNo_get();
  public static readonly char QCVD_Credit_ICT_HMMainlandTravelPermit = pelbelixPINVOKE.QCVD_Credit_ICT_HMMainlandTravelPermit_get();
  public static readonly char QCVD_Credit_ICT_TwMainlandTravelPermit = pelbelixPINVOKE.QCVD_Credit_ICT_TwMainlandTravelPermit_get();
  public static readonly char QCVD_Credit_ICT_DrivingLicense = pelbelixPINVOKE.QCVD_Credit_ICT_DrivingLicense_get();
  public static readonly char QCVD_Credit_ICT_SocialID = pelbelixPINVOKE.QCVD_Credit_ICT_SocialID_get();
  public static readonly char QCVD_Credit_ICT_LocalID = pelbelixPINVOKE.QCVD_Credit_ICT_LocalID_get();
  public static readonly char QCVD_Credit_ICT_BusinessRegistration = pelbelixPINVOKE.QCVD_Credit_ICT_BusinessRegistration_get();
  public static readonly char QCVD_Credit_ICT_HKMCIDCard = pelbelixPINVOKE.QCVD_Credit_ICT_HKMCIDCard_get();
  public static readonly char QCVD_Credit_ICT_AccountsPermits = pelbelixPINVOKE.QCVD_Credit_ICT_AccountsPermits_get();
  public static readonly char QCVD_Credit_ICT_OtherCard = pelbelixPINVOKE.QCVD_Credit_ICT_OtherCard_get();
  /// <summary>
  /// Credit FAT repeats Normal, Credit and Derivatives. QCVD_Credit_FAT_Credit is a member named
  /// Credit inside the credit group.
  /// </summary>
  public static readonly char QCVD_Credit_FAT_Normal = pelbelixPINVOKE.QCVD_Credit_FAT_Normal_get();
  public static readonly char QCVD_Credit_FAT_Credit = pelbelixPINVOKE.QCVD_Credit_FAT_Credit_get();
  public static readonly char QCVD_Credit_FAT_Derivatives = pelbelixPINVOKE.QCVD_Credit_FAT_Derivatives_get();
  /// <summary>
  /// Credit UTYPE repeats BrokerUser, SuperUser and Investor.
  /// </summary>
  public static readonly char QCVD_Credit_UTYPE_BrokerUser = pelbelixPINVOKE.QCVD_Credit_UTYPE_BrokerUser_get();
  public static readonly char QCVD_Credit_UTYPE_SuperUser = pelbelixPINVOKE.QCVD_Credit_UTYPE_SuperUser_get();
  public static readonly char QCVD_Credit_UTYPE_Investor = pelbelixPINVOKE.QCVD_Credit_UTYPE_Investor_get();
  /// <summary>
  /// Credit CC repeats the ten plain CC names in the same order.
  /// </summary>
  public static readonly char QCVD_Credit_CC_TradeTouch = pelbelixPINVOKE.QCVD_Credit_CC_TradeTouch_get();
  public static readonly char QCVD_Credit_CC_CancelTouch = pelbelixPINVOKE.QCVD_Credit_CC_CancelTouch_get();
  public static readonly char QCVD_Credit_CC_TimeTouch = pelbelixPINVOKE.QCVD_Credit_CC_TimeTouch_get();
  public static readonly char QCVD_Credit_CC_SegmentTouch = pelbelixPINVOKE.QCVD_Credit_CC_SegmentTouch_get();
  public static readonly char QCVD_Credit_CC_LastPriceGreaterThanStopPrice = pelbelixPINVOKE.QCVD_Credit_CC_LastPriceGreaterThanStopPrice_get();
  public static readonly char QCVD_Credit_CC_LastPriceLesserThanStopPrice = pelbelixPINVOKE.QCVD_Credit_CC_LastPriceLesserThanStopPrice_get();
  public static readonly char QCVD_Credit_CC_AskPriceGreaterEqualStopPrice = pelbelixPINVOKE.QCVD_Credit_CC_AskPriceGreaterEqualStopPrice_get();
  public static readonly char QCVD_Credit_CC_AskPriceLesserEqualStopPrice = pelbelixPINVOKE.QCVD_Credit_CC_AskPriceLesserEqualStopPrice_get();
  public static readonly char QCVD_Credit_CC_BidPriceGreaterEqualStopPrice = pelbelixPINVOKE.QCVD_Credit_CC_BidPriceGreaterEqualStopPrice_get();
  public static readonly char QCVD_Credit_CC_BidPriceLesserEqualStopPrice = pelbelixPINVOKE.QCVD_Credit_CC_BidPriceLesserEqualStopPrice_get();
  /// <summary>
  /// Credit TOVT sits before credit COST here, while credit TOPT comes much later. The credit
  /// groups are not declared in the same order as their plain counterparts.
  /// </summary>
  public static readonly char QCVD_Credit_TOVT_CustomVol = pelbelixPINVOKE.QCVD_Credit_TOVT_CustomVol_get();
  public static readonly char QCVD_Credit_TOVT_RelativeVol = pelbelixPINVOKE.QCVD_Credit_TOVT_RelativeVol_get();
  /// <summary>
  /// Credit COST repeats the six plain names, from Initial to Failed, and credit CFST follows with
  /// HoldOn and Finished.
  /// </summary>
  public static readonly char QCVD_Credit_COST_Initial = pelbelixPINVOKE.QCVD_Credit_COST_Initial_get();
  public static readonly char QCVD_Credit_COST_NotTouched = pelbelixPINVOKE.QCVD_Credit_COST_NotTouched_get();
  public static readonly char QCVD_Credit_COST_Touched = pelbelixPINVOKE.QCVD_Credit_COST_Touched_get();
  public static readonly char QCVD_Credit_COST_Finished = pelbelixPINVOKE.QCVD_Credit_COST_Finished_get();
  public static readonly char QCVD_Credit_COST_Cancel = pelbelixPINVOKE.QCVD_Credit_COST_Cancel_get();
  public static readonly char QCVD_Credit_COST_Failed = pelbelixPINVOKE.QCVD_Credit_COST_Failed_get();
  public static readonly char QCVD_Credit_CFST_HoldOn = pelbelixPINVOKE.QCVD_Credit_CFST_HoldOn_get();
  public static readonly char QCVD_Credit_CFST_Finished = pelbelixPINVOKE.QCVD_Credit_CFST_Finished_get();
  /// <summary>
  /// Credit OPRTSRC keeps all four plain names, including AutoTrigger and EmergencyAPI, which the
  /// option group lacks.
  /// </summary>
  public static readonly char QCVD_Credit_OPRTSRC_DBCommand = pelbelixPINVOKE.QCVD_Credit_OPRTSRC_DBCommand_get();
  public static readonly char QCVD_Credit_OPRTSRC_SyncAPI = pelbelixPINVOKE.QCVD_Credit_OPRTSRC_SyncAPI_get();
  public static readonly char QCVD_Credit_OPRTSRC_AutoTrigger = pelbelixPINVOKE.QCVD_Credit_OPRTSRC_AutoTrigger_get();
  public static readonly char QCVD_Credit_OPRTSRC_EmergencyAPI = pelbelixPINVOKE.QCVD_Credit_OPRTSRC_EmergencyAPI_get();
  /// <summary>
  /// Credit OPERW keeps all seven plain names, including Non and Channel.
  /// </summary>
  public static readonly char QCVD_Credit_OPERW_Non = pelbelixPINVOKE.QCVD_Credit_OPERW_Non_get();
  public static readonly char QCVD_Credit_OPERW_Telephone = pelbelixPINVOKE.QCVD_Credit_OPERW_Telephone_get();
  public static readonly char QCVD_Credit_OPERW_OTC = pelbelixPINVOKE.QCVD_Credit_OPERW_OTC_get();
  public static readonly char QCVD_Credit_OPERW_MobileClient = pelbelixPINVOKE.QCVD_Credit_OPERW_MobileClient_get();
  public static readonly char QCVD_Credit_OPERW_PCClient = pelbelixPINVOKE.QCVD_Credit_OPERW_PCClient_get();
  public static readonly char QCVD_Credit_OPERW_TY = pelbelixPINVOKE.QCVD_Credit_OPERW_TY_get();
  public static readonly char QCVD_Credit_OPERW_Channel = pelbelixPINVOKE.QCVD_Credit_OPERW_Channel_get();
  /// <summary>
  /// Credit LT has OddLot and RoundLot, declared here just before the credit OPT group.
  /// </summary>
  public static readonly char QCVD_Credit_LT_OddLot = pelbelixPINVOKE.QCVD_Credit_LT_OddLot_get();
  public static readonly char QCVD_Credit_LT_RoundLot = pelbelixPINVOKE.QCVD_Credit_LT_RoundLot_get();
  /// <summary>
  /// Credit OPT keeps all six plain names, including FixPrice.
  /// </summary>
  public static readonly char QCVD_Credit_OPT_AnyPrice = pelbelixPINVOKE.QCVD_Credit_OPT_AnyPrice_get();
  public static readonly char QCVD_Credit_OPT_LimitPrice = pelbelixPINVOKE.QCVD_Credit_OPT_LimitPrice_get();
  public static readonly char QCVD_Credit_OPT_BestPrice = pelbelixPINVOKE.QCVD_Credit_OPT_BestPrice_get();
  public static readonly char QCVD_Credit_OPT_FixPrice = pelbelixPINVOKE.QCVD_Credit_OPT_FixPrice_get();
  public static readonly char QCVD_Credit_OPT_FiveLevelPrice = pelbelixPINVOKE.QCVD_Credit_OPT_FiveLevelPrice_get();
  public static readonly char QCVD_Credit_OPT_HomeBestPrice = pelbelixPINVOKE.QCVD_Credit_OPT_HomeBestPrice_get();
  /// <summary>
  /// Credit TOPT keeps the five plain TOPT names in the same order.
  /// </summary>
  public static readonly char QCVD_Credit_TOPT_CustomPrice = pelbelixPINVOKE.QCVD_Credit_TOPT_CustomPrice_get();
  public static readonly char QCVD_Credit_TOPT_LastPrice = pelbelixPINVOKE.QCVD_Credit_TOPT_LastPrice_get();
  public static readonly char QCVD_Credit_TOPT_AskPrice1 = pelbelixPINVOKE.QCVD_Credit_TOPT_AskPrice1_get();
  public static readonly char QCVD_Credit_TOPT_BidPrice1 = pelbelixPINVOKE.QCVD_Credit_TOPT_BidPrice1_get();
  public static readonly char QCVD_Credit_TOPT_Relative = pelbelixPINVOKE.QCVD_Credit_TOPT_Relative_get();
  /// <summary>
  /// Credit TC repeats IOC, GFS, GFD, GTD, GTC and GFA in the plain order.
  /// </summary>
  public static readonly char QCVD_Credit_TC_IOC = pelbelixPINVOKE.QCVD_Credit_TC_IOC_get();
  public static readonly char QCVD_Credit_TC_GFS = pelbelixPINVOKE.QCVD_Credit_TC_GFS_get();
  public static readonly char QCVD_Credit_TC_GFD = pelbelixPINVOKE.QCVD_Credit_TC_GFD_get();
  public static readonly char QCVD_Credit_TC_GTD = pelbelixPINVOKE.QCVD_Credit_TC_GTD_get();
  public static readonly char QCVD_Credit_TC_GTC = pelbelixPINVOKE.QCVD_Credit_TC_GTC_get();
  public static readonly char QCVD_Credit_TC_GFA = pelbelixPINVOKE.QCVD_Credit_TC_GFA_get();
  /// <summary>
  /// Credit VC repeats AV, MV and CV.
  /// </summary>
  public static readonly char QCVD_Credit_VC_AV = pelbelixPINVOKE.QCVD_Credit_VC_AV_get();
  public static readonly char QCVD_Credit_VC_MV = pelbelixPINVOKE.QCVD_Credit_VC_MV_get();
  public static readonly char QCVD_Credit_VC_CV = pelbelixPINVOKE.QCVD_Credit_VC_CV_get();
  /// <summary>
  /// With four members against seven in the plain group, credit FCC codes such as MoneyNotEnough
  /// have no plain member of the same name to be mapped to.
  /// </summary>
  public static readonly char QCVD_Credit_FCC_NotForceClose = pelbelixPINVOKE.QCVD_Credit_FCC_NotForceClose_get();
  public static readonly char QCVD_Credit_FCC_MoneyNotEnough = pelbelixPINVOKE.QCVD_Credit_FCC_MoneyNotEnough_get();
  public static readonly char QCVD_Credit_FCC_PositionOverFull = pelbelixPINVOKE.QCVD_Credit_FCC_PositionOverFull_get();
  public static readonly char QCVD_Credit_FCC_Other = pelbelixPINVOKE.QCVD_Credit_FCC_Other_get();
  /// <summary>
  /// Credit CORDS has five members. The first four match plain CORDS in name and order.
  /// </summary>
  public static readonly char QCVD_Credit_CORDS_Cached = pelbelixPINVOKE.QCVD_Credit_CORDS_Cached_get();
  public static readonly char QCVD_Credit_CORDS_Submitted = pelbelixPINVOKE.QCVD_Credit_CORDS_Submitted_get();
  public static readonly char QCVD_Credit_CORDS_Success = pelbelixPINVOKE.QCVD_Credit_CORDS_Success_get();
  public static readonly char QCVD_Credit_CORDS_Rejected = pelbelixPINVOKE.QCVD_Credit_CORDS_Rejected_get();
  /// <summary>
  /// Deleted is the one credit CORDS member absent from the plain group.
  /// </summary>
  public static readonly char QCVD_Credit_CORDS_Deleted = pelbelixPINVOKE.QCVD_Credit_CORDS_Deleted_get();
  /// <summary>
  /// Credit CORDT repeats Normal, Force, Cache and Board.
  /// </summary>
  public static readonly char QCVD_Credit_CORDT_Normal = pelbelixPINVOKE.QCVD_Credit_CORDT_Normal_get();
  public static readonly char QCVD_Credit_CORDT_Force = pelbelixPINVOKE.QCVD_Credit_CORDT_Force_get();
  public static readonly char QCVD_Credit_CORDT_Cache = pelbelixPINVOKE.QCVD_Credit_CORDT_Cache_get();
  public static readonly char QCVD_Credit_CORDT_Board = pelbelixPINVOKE.QCVD_Credit_CORDT_Board_get();
  /// <summary>
  /// Credit TRNSD repeats all twelve plain names in the same order, from In to
  /// CashRepayInterestFee.
  /// </summary>
  public static readonly char QCVD_Credit_TRNSD_In = pelbelixPINVOKE.QCVD_Credit_TRNSD_In_get();
  public static readonly char QCVD_Credit_TRNSD_Out = pelbelixPINVOKE.QCVD_Credit_TRNSD_Out_get();
  public static readonly char QCVD_Credit_TRNSD_MoveIn = pelbelixPINVOKE.QCVD_Credit_TRNSD_MoveIn_get();
  public static readonly char QCVD_Credit_TRNSD_MoveOut = pelbelixPINVOKE.QCVD_Credit_TRNSD_MoveOut_get();
  public static readonly char QCVD_Credit_TRNSD_Freeze = pelbelixPINVOKE.QCVD_Credit_TRNSD_Freeze_get();
  public static readonly char QCVD_Credit_TRNSD_UnFreeze = pelbelixPINVOKE.QCVD_Credit_TRNSD_UnFreeze_get();
  public static readonly char QCVD_Credit_TRNSD_StockToBank = pelbelixPINVOKE.QCVD_Credit_TRNSD_StockToBank_get();
  public static readonly char QCVD_Credit_TRNSD_BankToStock = pelbelixPINVOKE.QCVD_Credit_TRNSD_BankToStock_get();
  public static readonly char QCVD_Credit_TRNSD_NodeMoveIn = pelbelixPINVOKE.QCVD_Credit_TRNSD_NodeMoveIn_get();
  public static readonly char QCVD_Credit_TRNSD_NodeMoveOut = pelbelixPINVOKE.QCVD_Credit_TRNSD_NodeMoveOut_get();
  public static readonly char QCVD_Credit_TRNSD_CashRepay = pelbelixPINVOKE.QCVD_Credit_TRNSD_CashRepay_get();
  public static readonly char QCVD_Credit_TRNSD_CashRepayInterestFee = pelbelixPINVOKE.QCVD_Credit_TRNSD_CashRepayInterestFee_get();
  /// <summary>
  /// Credit TRANST repeats all eight plain TRANST names in the same order, ending on
  /// SendTradeEngine.
  /// </summary>
  public static readonly char QCVD_Credit_TRANST_TranferHandling = pelbelixPINVOKE.QCVD_Credit_TRANST_TranferHandling_get();
  public static readonly char QCVD_Credit_TRANST_TransferSuccess = pelbelixPINVOKE.QCVD_Credit_TRANST_TransferSuccess_get();
  public static readonly char QCVD_Credit_TRANST_TransferFail = pelbelixPINVOKE.QCVD_Credit_TRANST_TransferFail_get();
  public static readonly char QCVD_Credit_TRANST_RepealHandling = pelbelixPINVOKE.QCVD_Credit_TRANST_RepealHandling_get();
  public static readonly char QCVD_Credit_TRANST_RepealSuccess = pelbelixPINVOKE.QCVD_Credit_TRANST_RepealSuccess_get();
  public static readonly char QCVD_Credit_TRANST_RepealFail = pelbelixPINVOKE.QCVD_Credit_TRANST_RepealFail_get();
  public static readonly char QCVD_Credit_TRANST_ExternalAccepted = pelbelixPINVOKE.QCVD_Credit_TRANST_ExternalAccepted_get();
  public static readonly char QCVD_Credit_TRANST_SendTradeEngine = pelbelixPINVOKE.QCVD_Credit_TRANST_SendTradeEngine_get();
  /// <summary>
  /// Credit TPT keeps all five plain names, including TodaySM.
  /// </summary>
  public static readonly char QCVD_Credit_TPT_ALL = pelbelixPINVOKE.QCVD_Credit_TPT_ALL_get();
  public static readonly char QCVD_Credit_TPT_History = pelbelixPINVOKE.QCVD_Credit_TPT_History_get();
  public static readonly char QCVD_Credit_TPT_TodayBS = pelbelixPINVOKE.QCVD_Credit_TPT_TodayBS_get();
  public static readonly char QCVD_Credit_TPT_TodayPR = pelbelixPINVOKE.QCVD_Credit_TPT_TodayPR_get();
  public static readonly char QCVD_Credit_TPT_TodaySM = pelbelixPINVOKE.QCVD_Credit_TPT_TodaySM_get();
  /// <summary>
  /// The credit CTS group shares its prefix with QCVD_Option_CTS_*, but the members differ.
  /// </summary>
  public static readonly char QCVD_Credit_CTS_SendTradeEngine = pelbelixPINVOKE.QCVD_Credit_CTS_SendTradeEngine_get();
  /// <summary>
  /// Credit CTS has eight members, from SendTradeEngine to RepealStockFail. QCVD_Option_CTS_* has
  /// only Combined and Splitted.
  /// </summary>
  public static readonly char QCVD_Credit_CTS_SendStock = pelbelixPINVOKE.QCVD_Credit_CTS_SendStock_get();
  public static readonly char QCVD_Credit_CTS_RepealStock = pelbelixPINVOKE.QCVD_Credit_CTS_RepealStock_get();
  public static readonly char QCVD_Credit_CTS_SendOffer = pelbelixPINVOKE.QCVD_Credit_CTS_SendOffer_get();
  public static readonly char QCVD_Credit_CTS_Accepted = pelbelixPINVOKE.QCVD_Credit_CTS_Accepted_get();
  public static readonly char QCVD_Credit_CTS_Cancelled = pelbelixPINVOKE.QCVD_Credit_CTS_Cancelled_get();
  public static readonly char QCVD_Credit_CTS_Failed = pelbelixPINVOKE.QCVD_Credit_CTS_Failed_get();
  /// <summary>
  /// RepealStockFail ends credit CTS. SendStock and SendOffer recur in the option EXERS, LST, OST
  /// and SDS groups as separate fields.
  /// </summary>
  public static readonly char QCVD_Credit_CTS_RepealStockFail = pelbelixPINVOKE.QCVD_Credit_CTS_RepealStockFail_get();
  /// <summary>
  /// Credit OST repeats the nine plain names in the same order, including Unknown.
  /// </summary>
  public static readonly char QCVD_Credit_OST_Cached = pelbelixPINVOKE.QCVD_Credit_OST_Cached_get();
  public static readonly char QCVD_Credit_OST_Unknown = pelbelixPINVOKE.QCVD_Credit_OST_Unknown_get();
  public static readonly char QCVD_Credit_OST_Accepted = pelbelixPINVOKE.QCVD_Credit_OST_Accepted_get();
  public static readonly char QCVD_Credit_OST_PartTraded = pelbelixPINVOKE.QCVD_Credit_OST_PartTraded_get();
  public static readonly char QCVD_Credit_OST_AllTraded = pelbelixPINVOKE.QCVD_Credit_OST_AllTraded_get();
  public static readonly char QCVD_Credit_OST_PartTradeCanceled = pelbelixPINVOKE.QCVD_Credit_OST_PartTradeCanceled_get();
  public static readonly char QCVD_Credit_OST_AllCanceled = pelbelixPINVOKE.QCVD_Credit_OST_AllCanceled_get();
  public static readonly char QCVD_Credit_OST_Rejected = pelbelixPINVOKE.QCVD_Credit_OST_Rejected_get();
  public static readonly char QCVD_Credit_OST_SendTradeEngine = pelbelixPINVOKE.QCVD_Credit_OST_SendTradeEngine_get();
  /// <summary>
  /// Credit OSS repeats the six plain names in the same order.
  /// </summary>
  public static readonly char QCVD_Credit_OSS_InsertUnSubmit = pelbelixPINVOKE.QCVD_Credit_OSS_InsertUnSubmit_get();
  public static readonly char QCVD_Credit_OSS_InsertSubmitted = pelbelixPINVOKE.QCVD_Credit_OSS_InsertSubmitted_get();
  public static readonly char QCVD_Credit_OSS_CancelUnSubmit = pelbelixPINVOKE.QCVD_Credit_OSS_CancelUnSubmit_get();
  public static readonly char QCVD_Credit_OSS_CancelSubmitted = pelbelixPINVOKE.QCVD_Credit_OSS_CancelSubmitted_get();
  public static readonly char QCVD_Credit_OSS_CancelRejected = pelbelixPINVOKE.QCVD_Credit_OSS_CancelRejected_get();
  public static readonly char QCVD_Credit_OSS_CancelDeleted = pelbelixPINVOKE.QCVD_Credit_OSS_CancelDeleted_get();
  /// <summary>
  /// Credit AF keeps all three plain members, including Modify.
  /// </summary>
  public static readonly char QCVD_Credit_AF_Delete = pelbelixPINVOKE.QCVD_Credit_AF_Delete_get();
  public static readonly char QCVD_Credit_AF_Modify = pelbelixPINVOKE.QCVD_Credit_AF_Modify_get();
  public static readonly char QCVD_Credit_AF_ForceDelete = pelbelixPINVOKE.QCVD_Credit_AF_ForceDelete_get();
  /// <summary>
  /// Credit SIDT repeats the six plain SIDT names in the same order, with no Unknown member.
  /// </summary>
  public static readonly char QCVD_Credit_SIDT_Speculation = pelbelixPINVOKE.QCVD_Credit_SIDT_Speculation_get();
  public static readonly char QCVD_Credit_SIDT_Arbitrage = pelbelixPINVOKE.QCVD_Credit_SIDT_Arbitrage_get();
  public static readonly char QCVD_Credit_SIDT_Hedge = pelbelixPINVOKE.QCVD_Credit_SIDT_Hedge_get();
  public static readonly char QCVD_Credit_SIDT_Normal = pelbelixPINVOKE.QCVD_Credit_SIDT_Normal_get();
  public static readonly char QCVD_Credit_SIDT_Credit = pelbelixPINVOKE.QCVD_Credit_SIDT_Credit_get();
  public static readonly char QCVD_Credit_SIDT_Derivatives = pelbelixPINVOKE.QCVD_Credit_SIDT_Derivatives_get();
  /// <summary>
  /// Credit D repeats all thirty-two plain D names in the same order.
  /// </summary>
  public static readonly char QCVD_Credit_D_Buy = pelbelixPINVOKE.QCVD_Credit_D_Buy_get();
  public static readonly char QCVD_Credit_D_Sell = pelbelixPINVOKE.QCVD_Credit_D_Sell_get();
  public static readonly char QCVD_Credit_D_ETFPur = pelbelixPINVOKE.QCVD_Credit_D_ETFPur_get();
  public static readonly char QCVD_Credit_D_ETFRed = pelbelixPINVOKE.QCVD_Credit_D_ETFRed_get();
  public static readonly char QCVD_Credit_D_IPO = pelbelixPINVOKE.QCVD_Credit_D_IPO_get();
  public static readonly char QCVD_Credit_D_Repurchase = pelbelixPINVOKE.QCVD_Credit_D_Repurchase_get();
  public static readonly char QCVD_Credit_D_ReverseRepur = pelbelixPINVOKE.QCVD_Credit_D_ReverseRepur_get();
  public static readonly char QCVD_Credit_D_OeFundPur = pelbelixPINVOKE.QCVD_Credit_D_OeFundPur_get();
  public static readonly char QCVD_Credit_D_OeFundRed = pelbelixPINVOKE.QCVD_Credit_D_OeFundRed_get();
  public static readonly char QCVD_Credit_D_CollateralIn = pelbelixPINVOKE.QCVD_Credit_D_CollateralIn_get();
  public static readonly char QCVD_Credit_D_CollateralOut = pelbelixPINVOKE.QCVD_Credit_D_CollateralOut_get();
  public static readonly char QCVD_Credit_D_PledgeIn = pelbelixPINVOKE.QCVD_Credit_D_PledgeIn_get();
  public static readonly char QCVD_Credit_D_PledgeOut = pelbelixPINVOKE.QCVD_Credit_D_PledgeOut_get();
  public static readonly char QCVD_Credit_D_Rationed = pelbelixPINVOKE.QCVD_Credit_D_Rationed_get();
  public static readonly char QCVD_Credit_D_Split = pelbelixPINVOKE.QCVD_Credit_D_Split_get();
  public static readonly char QCVD_Credit_D_Merge = pelbelixPINVOKE.QCVD_Credit_D_Merge_get();
  /// <summary>
  /// QCVD_Credit_D_CreditBuy and QCVD_D_CreditBuy are separate fields with separate getters, even
  /// though both groups list CreditBuy.
  /// </summary>
  public static readonly char QCVD_Credit_D_CreditBuy = pelbelixPINVOKE.QCVD_Credit_D_CreditBuy_get();
  public static readonly char QCVD_Credit_D_CreditSell = pelbelixPINVOKE.QCVD_Credit_D_CreditSell_get();
  public static readonly char QCVD_Credit_D_SellRepay = pelbelixPINVOKE.QCVD_Credit_D_SellRepay_get();
  public static readonly char QCVD_Credit_D_BuyRepay = pelbelixPINVOKE.QCVD_Credit_D_BuyRepay_get();
  public static readonly char QCVD_Credit_D_RepayTransfer = pelbelixPINVOKE.QCVD_Credit_D_RepayTransfer_get();
  public static readonly char QCVD_Credit_D_SurplusTransfer = pelbelixPINVOKE.QCVD_Credit_D_SurplusTransfer_get();
  public static readonly char QCVD_Credit_D_SourceTransfer = pelbelixPINVOKE.QCVD_Credit_D_SourceTransfer_get();
  public static readonly char QCVD_Credit_D_BondConvertStock = pelbelixPINVOKE.QCVD_Credit_D_BondConvertStock_get();
  public static readonly char QCVD_Credit_D_BondPutback = pelbelixPINVOKE.QCVD_Credit_D_BondPutback_get();
  public static readonly char QCVD_Credit_D_ETFOtPur = pelbelixPINVOKE.QCVD_Credit_D_ETFOtPur_get();
  public static readonly char QCVD_Credit_D_ETFOtRed = pelbelixPINVOKE.QCVD_Credit_D_ETFOtRed_get();
  public static readonly char QCVD_Credit_D_PutbackRelieve = pelbelixPINVOKE.QCVD_Credit_D_PutbackRelieve_get();
  public static readonly char QCVD_Credit_D_IOIBuy = pelbelixPINVOKE.QCVD_Credit_D_IOIBuy_get();
  public static readonly char QCVD_Credit_D_IOISell = pelbelixPINVOKE.QCVD_Credit_D_IOISell_get();
  public static readonly char QCVD_Credit_D_TCRBuy = pelbelixPINVOKE.QCVD_Credit_D_TCRBuy_get();
  public static readonly char QCVD_Credit_D_TCRSell = pelbelixPINVOKE.QCVD_Credit_D_TCRSell_get();
  /// <summary>
  /// Credit PID has sixteen members, the plain PID list in the same order without BJStock.
  /// </summary>
  public static readonly char QCVD_Credit_PID_COMMON = pelbelixPINVOKE.QCVD_Credit_PID_COMMON_get();
  public static readonly char QCVD_Credit_PID_SHStock = pelbelixPINVOKE.QCVD_Credit_PID_SHStock_get();
  public static readonly char QCVD_Credit_PID_SHFund = pelbelixPINVOKE.QCVD_Credit_PID_SHFund_get();
  public static readonly char QCVD_Credit_PID_SHBond = pelbelixPINVOKE.QCVD_Credit_PID_SHBond_get();
  public static readonly char QCVD_Credit_PID_SHStandard = pelbelixPINVOKE.QCVD_Credit_PID_SHStandard_get();
  public static readonly char QCVD_Credit_PID_SHRepurchase = pelbelixPINVOKE.QCVD_Credit_PID_SHRepurchase_get();
  public static readonly char QCVD_Credit_PID_SZStock = pelbelixPINVOKE.QCVD_Credit_PID_SZStock_get();
  public static readonly char QCVD_Credit_PID_SZFund = pelbelixPINVOKE.QCVD_Credit_PID_SZFund_get();
  public static readonly char QCVD_Credit_PID_SZBond = pelbelixPINVOKE.QCVD_Credit_PID_SZBond_get();
  public static readonly char QCVD_Credit_PID_SZStandard = pelbelixPINVOKE.QCVD_Credit_PID_SZStandard_get();
  public static readonly char QCVD_Credit_PID_SZRepurchase = pelbelixPINVOKE.QCVD_Credit_PID_SZRepurchase_get();
  public static readonly char QCVD_Credit_PID_SZSEHKMain = pelbelixPINVOKE.QCVD_Credit_PID_SZSEHKMain_get();
  public static readonly char QCVD_Credit_PID_SZSEHKGEM = pelbelixPINVOKE.QCVD_Credit_PID_SZSEHKGEM_get();
  public static readonly char QCVD_Credit_PID_SZSEHKETS = pelbelixPINVOKE.QCVD_Credit_PID_SZSEHKETS_get();
  public static readonly char QCVD_Credit_PID_SZSEHKNasdaqAMX = pelbelixPINVOKE.QCVD_Credit_PID_SZSEHKNasdaqAMX_get();
  public static readonly char QCVD_Credit_PID_SHKC = pelbelixPINVOKE.QCVD_Credit_PID_SHKC_get();
  /// <summary>
  /// Credit STP has seventy-four members, the plain STP list in the same order without BJStock.
  /// </summary>
  public static readonly char QCVD_Credit_STP_COMMON = pelbelixPINVOKE.QCVD_Credit_STP_COMMON_get();
  public static readonly char QCVD_Credit_STP_SHAShares = pelbelixPINVOKE.QCVD_Credit_STP_SHAShares_get();
  public static readonly char QCVD_Credit_STP_SHSingleMarketStockETF = pelbelixPINVOKE.QCVD_Credit_STP_SHSingleMarketStockETF_get();
  public static readonly char QCVD_Credit_STP_SHSingleMarketBondETF = pelbelixPINVOKE.QCVD_Credit_STP_SHSingleMarketBondETF_get();
  public static readonly char QCVD_Credit_STP_SHGoldETF = pelbelixPINVOKE.QCVD_Credit_STP_SHGoldETF_get();
  public static readonly char QCVD_Credit_STP_SHTradableMonetaryFund = pelbelixPINVOKE.QCVD_Credit_STP_SHTradableMonetaryFund_get();
  public static readonly char QCVD_Credit_STP_SHBondNation = pelbelixPINVOKE.QCVD_Credit_STP_SHBondNation_get();
  public static readonly char QCVD_Credit_STP_SHBondCorporation = pelbelixPINVOKE.QCVD_Credit_STP_SHBondCorporation_get();
  public static readonly char QCVD_Credit_STP_SHBondCompany = pelbelixPINVOKE.QCVD_Credit_STP_SHBondCompany_get();
  public static readonly char QCVD_Credit_STP_SHBondConversion = pelbelixPINVOKE.QCVD_Credit_STP_SHBondConversion_get();
  public static readonly char QCVD_Credit_STP_SHBondSeparation = pelbelixPINVOKE.QCVD_Credit_STP_SHBondSeparation_get();
  public static readonly char QCVD_Credit_STP_SHStandard = pelbelixPINVOKE.QCVD_Credit_STP_SHStandard_get();
  public static readonly char QCVD_Credit_STP_SHRepo = pelbelixPINVOKE.QCVD_Credit_STP_SHRepo_get();
  public static readonly char QCVD_Credit_STP_SHCEFund = pelbelixPINVOKE.QCVD_Credit_STP_SHCEFund_get();
  public static readonly char QCVD_Credit_STP_SHOEFund = pelbelixPINVOKE.QCVD_Credit_STP_SHOEFund_get();
  public static readonly char QCVD_Credit_STP_SHCrossMarketStockETF = pelbelixPINVOKE.QCVD_Credit_STP_SHCrossMarketStockETF_get();
  public static readonly char QCVD_Credit_STP_SHCrossBorderETF = pelbelixPINVOKE.QCVD_Credit_STP_SHCrossBorderETF_get();
  public static readonly char QCVD_Credit_STP_SHMontherStructFund = pelbelixPINVOKE.QCVD_Credit_STP_SHMontherStructFund_get();
  public static readonly char QCVD_Credit_STP_SHSubStructFund = pelbelixPINVOKE.QCVD_Credit_STP_SHSubStructFund_get();
  public static readonly char QCVD_Credit_STP_SHRealTimeMonetaryFund = pelbelixPINVOKE.QCVD_Credit_STP_SHRealTimeMonetaryFund_get();
  public static readonly char QCVD_Credit_STP_SHExchangeableBond = pelbelixPINVOKE.QCVD_Credit_STP_SHExchangeableBond_get();
  public static readonly char QCVD_Credit_STP_SHLOF = pelbelixPINVOKE.QCVD_Credit_STP_SHLOF_get();
  public static readonly char QCVD_Credit_STP_SZMainAShares = pelbelixPINVOKE.QCVD_Credit_STP_SZMainAShares_get();
  public static readonly char QCVD_Credit_STP_SZSME = pelbelixPINVOKE.QCVD_Credit_STP_SZSME_get();
  public static readonly char QCVD_Credit_STP_SZBondNation = pelbelixPINVOKE.QCVD_Credit_STP_SZBondNation_get();
  public static readonly char QCVD_Credit_STP_SZBondCorporation = pelbelixPINVOKE.QCVD_Credit_STP_SZBondCorporation_get();
  public static readonly char QCVD_Credit_STP_SZBondCompany = pelbelixPINVOKE.QCVD_Credit_STP_SZBondCompany_get();
  public static readonly char QCVD_Credit_STP_SZBondConversion = pelbelixPINVOKE.QCVD_Credit_STP_SZBondConversion_get();
  public static readonly char QCVD_Credit_STP_SZBondSeparation = pelbelixPINVOKE.QCVD_Credit_STP_SZBondSeparation_get();
  public static readonly char QCVD_Credit_STP_SZGEMReg = pelbelixPINVOKE.QCVD_Credit_STP_SZGEMReg_get();
  public static readonly char QCVD_Credit_STP_SZGEMBondConversionReg = pelbelixPINVOKE.QCVD_Credit_STP_SZGEMBondConversionReg_get();
  public static readonly char QCVD_Credit_STP_SZCrossBorderETF = pelbelixPINVOKE.QCVD_Credit_STP_SZCrossBorderETF_get();
  public static readonly char QCVD_Credit_STP_SZGoldETF = pelbelixPINVOKE.QCVD_Credit_STP_SZGoldETF_get();
  public static readonly char QCVD_Credit_STP_SZCashBondETF = pelbelixPINVOKE.QCVD_Credit_STP_SZCashBondETF_get();
  public static readonly char QCVD_Credit_STP_SZSingleMarketStockETF = pelbelixPINVOKE.QCVD_Credit_STP_SZSingleMarketStockETF_get();
  public static readonly char QCVD_Credit_STP_SZSingleMarketBondETF = pelbelixPINVOKE.QCVD_Credit_STP_SZSingleMarketBondETF_get();
  public static readonly char QCVD_Credit_STP_SZMonetaryFundETF = pelbelixPINVOKE.QCVD_Credit_STP_SZMonetaryFundETF_get();
  public static readonly char QCVD_Credit_STP_SZGEM = pelbelixPINVOKE.QCVD_Credit_STP_SZGEM_get();
  public static readonly char QCVD_Credit_STP_SZGEMExchangeableBond = pelbelixPINVOKE.QCVD_Credit_STP_SZGEMExchangeableBond_get();
  public static readonly char QCVD_Credit_STP_SZGEMExchangeableBondReg = pelbelixPINVOKE.QCVD_Credit_STP_SZGEMExchangeableBondReg_get();
  public static readonly char QCVD_Credit_STP_SZStandard = pelbelixPINVOKE.QCVD_Credit_STP_SZStandard_get();
  public static readonly char QCVD_Credit_STP_SZRepo = pelbelixPINVOKE.QCVD_Credit_STP_SZRepo_get();
  public static readonly char QCVD_Credit_STP_SZCEFund = pelbelixPINVOKE.QCVD_Credit_STP_SZCEFund_get();
  public static readonly char QCVD_Credit_STP_SZOEFund = pelbelixPINVOKE.QCVD_Credit_STP_SZOEFund_get();
  public static readonly char QCVD_Credit_STP_SZCrossBorderOEFund = pelbelixPINVOKE.QCVD_Credit_STP_SZCrossBorderOEFund_get();
  public static readonly char QCVD_Credit_STP_SZCrossMarketStockETF = pelbelixPINVOKE.QCVD_Credit_STP_SZCrossMarketStockETF_get();
  public static readonly char QCVD_Credit_STP_SZLOF = pelbelixPINVOKE.QCVD_Credit_STP_SZLOF_get();
  public static readonly char QCVD_Credit_STP_SZCrossBorderLOF = pelbelixPINVOKE.QCVD_Credit_STP_SZCrossBorderLOF_get();
  public static readonly char QCVD_Credit_STP_SZMontherStructFund = pelbelixPINVOKE.QCVD_Credit_STP_SZMontherStructFund_get();
  public static readonly char QCVD_Credit_STP_SZSubStructFund = pelbelixPINVOKE.QCVD_Credit_STP_SZSubStructFund_get();
  public static readonly char QCVD_Credit_STP_SZMontherCrossBorderStructFund = pelbelixPINVOKE.QCVD_Credit_STP_SZMontherCrossBorderStructFund_get();
  public static readonly char QCVD_Credit_STP_SZSubCrossBorderStructFund = pelbelixPINVOKE.QCVD_Credit_STP_SZSubCrossBorderStructFund_get();
  public static readonly char QCVD_Credit_STP_SZExchangeableBond = pelbelixPINVOKE.QCVD_Credit_STP_SZExchangeableBond_get();
  public static readonly char QCVD_Credit_STP_SZGEMBondConversion = pelbelixPINVOKE.QCVD_Credit_STP_SZGEMBondConversion_get();
  public static readonly char QCVD_Credit_STP_SZSEHKBond = pelbelixPINVOKE.QCVD_Credit_STP_SZSEHKBond_get();
  public static readonly char QCVD_Credit_STP_SZSEHKBasketWarrant = pelbelixPINVOKE.QCVD_Credit_STP_SZSEHKBasketWarrant_get();
  public static readonly char QCVD_Credit_STP_SZSEHKEquity = pelbelixPINVOKE.QCVD_Credit_STP_SZSEHKEquity_get();
  public static readonly char QCVD_Credit_STP_SZSEHKTrust = pelbelixPINVOKE.QCVD_Credit_STP_SZSEHKTrust_get();
  public static readonly char QCVD_Credit_STP_SZSEHKWarrant = pelbelixPINVOKE.QCVD_Credit_STP_SZSEHKWarrant_get();
  public static readonly char QCVD_Credit_STP_SHCDR = pelbelixPINVOKE.QCVD_Credit_STP_SHCDR_get();
  /// <summary>
  /// Credit STP keeps both SHKC and SHKC1 as separate fields, as the plain group does.
  /// </summary>
  public static readonly char QCVD_Credit_STP_SHKC = pelbelixPINVOKE.QCVD_Credit_STP_SHKC_get();
  public static readonly char QCVD_Credit_STP_SHKC1 = pelbelixPINVOKE.QCVD_Credit_STP_SHKC1_get();
  public static readonly char QCVD_Credit_STP_SHKCCDR = pelbelixPINVOKE.QCVD_Credit_STP_SHKCCDR_get();
  public static readonly char QCVD_Credit_STP_SZCDR = pelbelixPINVOKE.QCVD_Credit_STP_SZCDR_get();
  public static readonly char QCVD_Credit_STP_SZGEMCDR = pelbelixPINVOKE.QCVD_Credit_STP_SZGEMCDR_get();
  public static readonly char QCVD_Credit_STP_SZGEMCDRReg = pelbelixPINVOKE.QCVD_Credit_STP_SZGEMCDRReg_get();
  public static readonly char QCVD_Credit_STP_SZCommFuturesETF = pelbelixPINVOKE.QCVD_Credit_STP_SZCommFuturesETF_get();
  public static readonly char QCVD_Credit_STP_SZInfrastructureFund = pelbelixPINVOKE.QCVD_Credit_STP_SZInfrastructureFund_get();
  public static readonly char QCVD_Credit_STP_SHKCETF = pelbelixPINVOKE.QCVD_Credit_STP_SHKCETF_get();
  public static readonly char QCVD_Credit_STP_SHKCLOF = pelbelixPINVOKE.QCVD_Credit_STP_SHKCLOF_get();
  public static readonly char QCVD_Credit_STP_SHKCBondConversion = pelbelixPINVOKE.QCVD_Credit_STP_SHKCBondConversion_get();
  public static readonly char QCVD_Credit_STP_SHOrientedConversionBond = pelbelixPINVOKE.QCVD_Credit_STP_SHOrientedConversionBond_get();
  public static readonly char QCVD_Credit_STP_SZOrientedConversionBond = pelbelixPINVOKE.QCVD_Credit_STP_SZOrientedConversionBond_get();
  /// <summary>
  /// SHInfrastructureFund ends credit STP; there is no QCVD_Credit_STP_BJStock.
  /// </summary>
  public static readonly char QCVD_Credit_STP_SHInfrastructureFund = pelbelixPINVOKE.QCVD_Credit_STP_SHInfrastructureFund_get();
  /// <summary>
  /// Credit TS repeats Normal, ForceClosing and Exception.
  /// </summary>
  public static readonly char QCVD_Credit_TS_Normal = pelbelixPINVOKE.QCVD_Credit_TS_Normal_get();
  public static readonly char QCVD_Credit_TS_ForceClosing = pelbelixPINVOKE.QCVD_Credit_TS_ForceClosing_get();
  public static readonly char QCVD_Credit_TS_Exception = pelbelixPINVOKE.QCVD_Credit_TS_Exception_get();
  /// <summary>
  /// CQT has two members, Normal and Special, and no plain or option copy.
  /// </summary>
  public static readonly char QCVD_Credit_CQT_Normal = pelbelixPINVOKE.QCVD_Credit_CQT_Normal_get();
  public static readonly char QCVD_Credit_CQT_Special = pelbelixPINVOKE.QCVD_Credit_CQT_Special_get();
  /// <summary>
  /// Credit IMO repeats ValueLimit, AddIssue and Credit.
  /// </summary>
  public static readonly char QCVD_Credit_IMO_ValueLimit = pelbelixPINVOKE.QCVD_Credit_IMO_ValueLimit_get();
  public static readonly char QCVD_Credit_IMO_AddIssue = pelbelixPINVOKE.QCVD_Credit_IMO_AddIssue_get();
  public static readonly char QCVD_Credit_IMO_Credit = pelbelixPINVOKE.QCVD_Credit_IMO_Credit_get();
  /// <summary>
  /// Credit SPLT has ten members, the plain list without BJStock.
  /// </summary>
  public static readonly char QCVD_Credit_SPLT_GEM = pelbelixPINVOKE.QCVD_Credit_SPLT_GEM_get();
  public static readonly char QCVD_Credit_SPLT_RiskWarning = pelbelixPINVOKE.QCVD_Credit_SPLT_RiskWarning_get();
  public static readonly char QCVD_Credit_SPLT_Delisting = pelbelixPINVOKE.QCVD_Credit_SPLT_Delisting_get();
  public static readonly char QCVD_Credit_SPLT_SZSEHK = pelbelixPINVOKE.QCVD_Credit_SPLT_SZSEHK_get();
  public static readonly char QCVD_Credit_SPLT_SHKC = pelbelixPINVOKE.QCVD_Credit_SPLT_SHKC_get();
  public static readonly char QCVD_Credit_SPLT_GEMRegistration = pelbelixPINVOKE.QCVD_Credit_SPLT_GEMRegistration_get();
  public static readonly char QCVD_Credit_SPLT_StructFund = pelbelixPINVOKE.QCVD_Credit_SPLT_StructFund_get();
  public static readonly char QCVD_Credit_SPLT_ConvertBond = pelbelixPINVOKE.QCVD_Credit_SPLT_ConvertBond_get();
  public static readonly char QCVD_Credit_SPLT_InfrastructureFund = pelbelixPINVOKE.QCVD_Credit_SPLT_InfrastructureFund_get();
  public static readonly char QCVD_Credit_SPLT_OrientedConvertBond = pelbelixPINVOKE.QCVD_Credit_SPLT_OrientedConvertBond_get();
  /// <summary>
  /// Credit QT repeats QualiInst, QualiPerson and SocialPub.
  /// </summary>
  public static readonly char QCVD_Credit_QT_QualiInst = pelbelixPINVOKE.QCVD_Credit_QT_QualiInst_get();
  public static readonly char QCVD_Credit_QT_QualiPerson = pelbelixPINVOKE.QCVD_Credit_QT_QualiPerson_get();
  public static readonly char QCVD_Credit_QT_SocialPub = pelbelixPINVOKE.QCVD_Credit_QT_SocialPub_get();
  /// <summary>
  /// Credit MKD has ten members, the plain list without BJMain.
  /// </summary>
  public static readonly char QCVD_Credit_MKD_COMMON = pelbelixPINVOKE.QCVD_Credit_MKD_COMMON_get();
  public static readonly char QCVD_Credit_MKD_SHA = pelbelixPINVOKE.QCVD_Credit_MKD_SHA_get();
  public static readonly char QCVD_Credit_MKD_SZA = pelbelixPINVOKE.QCVD_Credit_MKD_SZA_get();
  public static readonly char QCVD_Credit_MKD_SHB = pelbelixPINVOKE.QCVD_Credit_MKD_SHB_get();
  public static readonly char QCVD_Credit_MKD_SZB = pelbelixPINVOKE.QCVD_Credit_MKD_SZB_get();
  public static readonly char QCVD_Credit_MKD_SZThreeA = pelbelixPINVOKE.QCVD_Credit_MKD_SZThreeA_get();
  public static readonly char QCVD_Credit_MKD_SZThreeB = pelbelixPINVOKE.QCVD_Credit_MKD_SZThreeB_get();
  public static readonly char QCVD_Credit_MKD_Foreign = pelbelixPINVOKE.QCVD_Credit_MKD_Foreign_get();
  public static readonly char QCVD_Credit_MKD_SZHK = pelbelixPINVOKE.QCVD_Credit_MKD_SZHK_get();
  public static readonly char QCVD_Credit_MKD_SHHK = pelbelixPINVOKE.QCVD_Credit_MKD_SHHK_get();
  /// <summary>
  /// Credit CCT repeats None and SelfDeal.
  /// </summary>
  public static readonly char QCVD_Credit_CCT_None = pelbelixPINVOKE.QCVD_Credit_CCT_None_get();
  public static readonly char QCVD_Credit_CCT_SelfDeal = pelbelixPINVOKE.QCVD_Credit_CCT_SelfDeal_get();
  /// <summary>
  /// ETST has four members, Handling, Success, Fail and Cancel, and no plain or option copy.
  /// </summary>
  public static readonly char QCVD_Credit_ETST_Handling = pelbelixPINVOKE.QCVD_Credit_ETST_Handling_get();
  public static readonly char QCVD_Credit_ETST_Success = pelbelixPINVOKE.QCVD_Credit_ETST_Success_get();
  public static readonly char QCVD_Credit_ETST_Fail = pelbelixPINVOKE.QCVD_Credit_ETST_Fail_get();
  public static readonly char QCVD_Credit_ETST_Cancel = pelbelixPINVOKE.QCVD_Credit_ETST_Cancel_get();
  /// <summary>
  /// Credit MST holds only the transport members TCP, UDP and MCAST; no credit market-state MST
  /// group is declared.
  /// </summary>
  public static readonly char QCVD_Credit_MST_TCP = pelbelixPINVOKE.QCVD_Credit_MST_TCP_get();
  public static readonly char QCVD_Credit_MST_UDP = pelbelixPINVOKE.QCVD_Credit_MST_UDP_get();
  public static readonly char QCVD_Credit_MST_MCAST = pelbelixPINVOKE.QCVD_Credit_MST_MCAST_get();
  /// <summary>
  /// Credit OF repeats the seven plain names, from Open to LocalForceClose.
  /// </summary>
  public static readonly char QCVD_Credit_OF_Open = pelbelixPINVOKE.QCVD_Credit_OF_Open_get();
  public static readonly char QCVD_Credit_OF_Close = pelbelixPINVOKE.QCVD_Credit_OF_Close_get();
  public static readonly char QCVD_Credit_OF_ForceClose = pelbelixPINVOKE.QCVD_Credit_OF_ForceClose_get();
  public static readonly char QCVD_Credit_OF_CloseToday = pelbelixPINVOKE.QCVD_Credit_OF_CloseToday_get();
  public static readonly char QCVD_Credit_OF_CloseYesterday = pelbelixPINVOKE.QCVD_Credit_OF_CloseYesterday_get();
  public static readonly char QCVD_Credit_OF_ForceOff = pelbelixPINVOKE.QCVD_Credit_OF_ForceOff_get();
  public static readonly char QCVD_Credit_OF_LocalForceClose = pelbelixPINVOKE.QCVD_Credit_OF_LocalForceClose_get();
  /// <summary>
  /// Credit HF repeats the four plain members, with no MarketMaker.
  /// </summary>
  public static readonly char QCVD_Credit_HF_Speculation = pelbelixPINVOKE.QCVD_Credit_HF_Speculation_get();
  public static readonly char QCVD_Credit_HF_Arbitrage = pelbelixPINVOKE.QCVD_Credit_HF_Arbitrage_get();
  public static readonly char QCVD_Credit_HF_Hedge = pelbelixPINVOKE.QCVD_Credit_HF_Hedge_get();
  public static readonly char QCVD_Credit_HF_Covered = pelbelixPINVOKE.QCVD_Credit_HF_Covered_get();
  /// <summary>
  /// Credit EOT repeats the nine plain names in the same order.
  /// </summary>
  public static readonly char QCVD_Credit_EOT_Review = pelbelixPINVOKE.QCVD_Credit_EOT_Review_get();
  public static readonly char QCVD_Credit_EOT_Cancel = pelbelixPINVOKE.QCVD_Credit_EOT_Cancel_get();
  public static readonly char QCVD_Credit_EOT_Limit = pelbelixPINVOKE.QCVD_Credit_EOT_Limit_get();
  public static readonly char QCVD_Credit_EOT_FRC = pelbelixPINVOKE.QCVD_Credit_EOT_FRC_get();
  public static readonly char QCVD_Credit_EOT_FRL = pelbelixPINVOKE.QCVD_Credit_EOT_FRL_get();
  public static readonly char QCVD_Credit_EOT_BP = pelbelixPINVOKE.QCVD_Credit_EOT_BP_get();
  public static readonly char QCVD_Credit_EOT_HP = pelbelixPINVOKE.QCVD_Credit_EOT_HP_get();
  public static readonly char QCVD_Credit_EOT_FAK = pelbelixPINVOKE.QCVD_Credit_EOT_FAK_get();
  public static readonly char QCVD_Credit_EOT_FOK = pelbelixPINVOKE.QCVD_Credit_EOT_FOK_get();
  /// <summary>
  /// Credit PCBT repeats all thirteen plain names in the same order.
  /// </summary>
  public static readonly char QCVD_Credit_PCBT_None = pelbelixPINVOKE.QCVD_Credit_PCBT_None_get();
  public static readonly char QCVD_Credit_PCBT_Other = pelbelixPINVOKE.QCVD_Credit_PCBT_Other_get();
  public static readonly char QCVD_Credit_PCBT_SHDelisting = pelbelixPINVOKE.QCVD_Credit_PCBT_SHDelisting_get();
  public static readonly char QCVD_Credit_PCBT_ST = pelbelixPINVOKE.QCVD_Credit_PCBT_ST_get();
  public static readonly char QCVD_Credit_PCBT_GEM = pelbelixPINVOKE.QCVD_Credit_PCBT_GEM_get();
  public static readonly char QCVD_Credit_PCBT_StructFund = pelbelixPINVOKE.QCVD_Credit_PCBT_StructFund_get();
  public static readonly char QCVD_Credit_PCBT_BondQualified = pelbelixPINVOKE.QCVD_Credit_PCBT_BondQualified_get();
  public static readonly char QCVD_Credit_PCBT_SuspendBond = pelbelixPINVOKE.QCVD_Credit_PCBT_SuspendBond_get();
  public static readonly char QCVD_Credit_PCBT_Repurchase = pelbelixPINVOKE.QCVD_Credit_PCBT_Repurchase_get();
  public static readonly char QCVD_Credit_PCBT_ReverseRepur = pelbelixPINVOKE.QCVD_Credit_PCBT_ReverseRepur_get();
  public static readonly char QCVD_Credit_PCBT_SZDelisting = pelbelixPINVOKE.QCVD_Credit_PCBT_SZDelisting_get();
  public static readonly char QCVD_Credit_PCBT_Stock = pelbelixPINVOKE.QCVD_Credit_PCBT_Stock_get();
  public static readonly char QCVD_Credit_PCBT_CreditStock = pelbelixPINVOKE.QCVD_Credit_PCBT_CreditStock_get();
  /// <summary>
  /// This group is named QCVD_CreditPCPF_* with no underscore after Credit, as its getters are.
  /// </summary>
  public static readonly char QCVD_CreditPCPF_None = pelbelixPINVOKE.QCVD_CreditPCPF_None_get();
  /// <summary>
  /// CreditPCPF repeats the five plain PCPF names in the same order; only the prefix spelling
  /// differs.
  /// </summary>
  public static readonly char QCVD_CreditPCPF_AnywayPass = pelbelixPINVOKE.QCVD_CreditPCPF_AnywayPass_get();
  public static readonly char QCVD_CreditPCPF_MatchPass = pelbelixPINVOKE.QCVD_CreditPCPF_MatchPass_get();
  public static readonly char QCVD_CreditPCPF_SelectPass = pelbelixPINVOKE.QCVD_CreditPCPF_SelectPass_get();
  public static readonly char QCVD_CreditPCPF_ProfInvestorPass = pelbelixPINVOKE.QCVD_CreditPCPF_ProfInvestorPass_get();
  /// <summary>
  /// The ROLLINGTYPE codes are strings, so compare them with string equality.
  /// </summary>
  public static readonly string QCVD_ROLLINGTYPE_FY0 = pelbelixPINVOKE.QCVD_ROLLINGTYPE_FY0_get();
  /// <summary>
  /// ROLLINGTYPE has eight string members. FY0 to FY3 differ only in their final digit, so compare
  /// each received value against the whole field text, never against part of it.
  /// </summary>
  public static readonly string QCVD_ROLLINGTYPE_FY1 = pelbelixPINVOKE.QCVD_ROLLINGTYPE_FY1_get();
  public static readonly string QCVD_ROLLINGTYPE_FY2 = pelbelixPINVOKE.QCVD_ROLLINGTYPE_FY2_get();
  public static readonly string QCVD_ROLLINGTYPE_FY3 = pelbelixPINVOKE.QCVD_ROLLINGTYPE_FY3_get();
  /// <summary>
  /// YOY and YOY2 are two separate string fields; a value equal to one is never taken as the other.
  /// </summary>
  public static readonly string QCVD_ROLLINGTYPE_YOY = pelbelixPINVOKE.QCVD_ROLLINGTYPE_YOY_get();
  public static readonly string QCVD_ROLLINGTYPE_YOY2 = pelbelixPINVOKE.QCVD_ROLLINGTYPE_YOY2_get();
  public static readonly string QCVD_ROLLINGTYPE_FTTM = pelbelixPINVOKE.QCVD_ROLLINGTYPE_FTTM_get();
  /// <summary>
  /// CAGR ends ROLLINGTYPE. As with the FID ids, string == compares text ordinally and is
  /// case-sensitive.
  /// </summary>
  public static readonly string QCVD_ROLLINGTYPE_CAGR = pelbelixPINVOKE.QCVD_ROLLINGTYPE_CAGR_get();
  /// <summary>
  /// HolderCategoryPerson and HolderCategoryCorp have no underscore between the group word and the
  /// member. The two form a pair with no copies.
  /// </summary>
  public static readonly char QCVD_HolderCategoryPerson = pelbelixPINVOKE.QCVD_HolderCategoryPerson_get();
  public static readonly char QCVD_HolderCategoryCorp = pelbelixPINVOKE.QCVD_HolderCategoryCorp_get();
  /// <summary>
  /// The PEROID codes keep the spelling of their getters. The credit group repeats these four
  /// members.
  /// </summary>
  public static readonly char QCVD_PEROID_DAY = pelbelixPINVOKE.QCVD_PEROID_DAY_get();
  /// <summary>
  /// PEROID has four members, DAY, MONTH, YEAR and ALLYEAR. QCVD_Credit_PEROID_* later repeats all
  /// four.
  /// </summary>
  public static readonly char QCVD_PEROID_MONTH = pelbelixPINVOKE.QCVD_PEROID_MONTH_get();
  public static readonly char QCVD_PEROID_YEAR = pelbelixPINVOKE.QCVD_PEROID_YEAR_get();
  public static readonly char QCVD_PEROID_ALLYEAR = pelbelixPINVOKE.QCVD_PEROID_ALLYEAR_get();
  /// <summary>
  /// STANDARD has YES and NO, and QCVD_Credit_STANDARD_* repeats them.
  /// </summary>
  public static readonly char QCVD_STANDARD_YES = pelbelixPINVOKE.QCVD_STANDARD_YES_get();
  public static readonly char QCVD_STANDARD_NO = pelbelixPINVOKE.QCVD_STANDARD_NO_get();
  /// <summary>
  /// ISSUANCEISFAILURE has three members: NORMAL, FAILURE and POSTPONE.
  /// </summary>
  public static readonly char QCVD_ISSUANCEISFAILURE_NORMAL = pelbelixPINVOKE.QCVD_ISSUANCEISFAILURE_NORMAL_get();
  public static readonly char QCVD_ISSUANCEISFAILURE_FAILURE = pelbelixPINVOKE.QCVD_ISSUANCEISFAILURE_FAILURE_get();
  public static readonly char QCVD_ISSUANCEISFAILURE_POSTPONE = pelbelixPINVOKE.QCVD_ISSUANCEISFAILURE_POSTPONE_get();
  /// <summary>
  /// DISCHARGE lists NO before YES, while STANDARD lists YES before NO. Map these pairs by name,
  /// never by order.
  /// </summary>
  public static readonly char QCVD_DISCHARGE_NO = pelbelixPINVOKE.QCVD_DISCHARGE_NO_get();
  public static readonly char QCVD_DISCHARGE_YES = pelbelixPINVOKE.QCVD_DISCHARGE_YES_get();
  /// <summary>
  /// ORDST has ASC and DESC, and the credit and option ORDST groups each repeat these two names.
  /// </summary>
  public static readonly char QCVD_ORDST_ASC = pelbelixPINVOKE.QCVD_ORDST_ASC_get();
  public static readonly char QCVD_ORDST_DESC = pelbelixPINVOKE.QCVD_ORDST_DESC_get();
  /// <summary>
  /// The SP call/put codes. The option group has its own QCVD_Option_CP_* fields.
  /// </summary>
  public static readonly char QCVD_SP_CP_CallOptions = pelbelixPINVOKE.QCVD_SP_CP_CallOptions_get();
  /// <summary>
  /// The SP_CP pair is CallOptions and PutOptions; QCVD_Option_CP_* later uses the same two names
  /// through other getters.
  /// </summary>
  public static readonly char QCVD_SP_CP_PutOptions = pelbelixPINVOKE.QCVD_SP_CP_PutOptions_get();
  /// <summary>
  /// The GGT market IDs are read in four directions, both ways between HK and each of the two
  /// exchanges.
  /// </summary>
  public static readonly char QCVD_GGT_MARKETID_HKTOSSE = pelbelixPINVOKE.QCVD_GGT_MARKETID_HKTOSSE_get();
  /// <summary>
  /// GGT_MARKETID has four members, one for each direction. Each direction is its own field; none
  /// is derived by reversing another.
  /// </summary>
  public static readonly char QCVD_GGT_MARKETID_HKTOSZSE = pelbelixPINVOKE.QCVD_GGT_MARKETID_HKTOSZSE_get();
  public static readonly char QCVD_GGT_MARKETID_SSETOHK = pelbelixPINVOKE.QCVD_GGT_MARKETID_SSETOHK_get();
  public static readonly char QCVD_GGT_MARKETID_SZSETOHK = pelbelixPINVOKE.QCVD_GGT_MARKETID_SZSETOHK_get();
  /// <summary>
  /// DEVICECLASS has COMM, PC and MOBILE. The TT group later has PC and MOBILE as separate fields
  /// from other getters.
  /// </summary>
  public static readonly char QCVD_DEVICECLASS_COMM = pelbelixPINVOKE.QCVD_DEVICECLASS_COMM_get();
  public static readonly char QCVD_DEVICECLASS_PC = pelbelixPINVOKE.QCVD_DEVICECLASS_PC_get();
  public static readonly char QCVD_DEVICECLASS_MOBILE = pelbelixPINVOKE.QCVD_DEVICECLASS_MOBILE_get();
  /// <summary>
  /// LOS has Add and Delete, a pair separate from the LTT group's members of the same names.
  /// </summary>
  public static readonly char QCVD_LOS_Add = pelbelixPINVOKE.QCVD_LOS_Add_get();
  public static readonly char QCVD_LOS_Delete = pelbelixPINVOKE.QCVD_LOS_Delete_get();
  /// <summary>
  /// TRADEMARKET has seven members: COMM, SPOT, CREDIT, OPTION, FUTRUE, SPOTMDLEV1 and SPOTMDLEV2.
  /// </summary>
  public static readonly char QCVD_TRADEMARKET_COMM = pelbelixPINVOKE.QCVD_TRADEMARKET_COMM_get();
  public static readonly char QCVD_TRADEMARKET_SPOT = pelbelixPINVOKE.QCVD_TRADEMARKET_SPOT_get();
  public static readonly char QCVD_TRADEMARKET_CREDIT = pelbelixPINVOKE.QCVD_TRADEMARKET_CREDIT_get();
  public static readonly char QCVD_TRADEMARKET_OPTION = pelbelixPINVOKE.QCVD_TRADEMARKET_OPTION_get();
  /// <summary>
  /// FUTRUE keeps this spelling, as its getter does; a search for FUTURE does not find it.
  /// </summary>
  public static readonly char QCVD_TRADEMARKET_FUTRUE = pelbelixPINVOKE.QCVD_TRADEMARKET_FUTRUE_get();
  public static readonly char QCVD_TRADEMARKET_SPOTMDLEV1 = pelbelixPINVOKE.QCVD_TRADEMARKET_SPOTMDLEV1_get();
  public static readonly char QCVD_TRADEMARKET_SPOTMDLEV2 = pelbelixPINVOKE.QCVD_TRADEMARKET_SPOTMDLEV2_get();
  /// <summary>
  /// Credit ORDST is declared here among plain groups, far from the other credit groups, and
  /// repeats ASC and DESC.
  /// </summary>
  public static readonly char QCVD_Credit_ORDST_ASC = pelbelixPINVOKE.QCVD_Credit_ORDST_ASC_get();
  public static readonly char QCVD_Credit_ORDST_DESC = pelbelixPINVOKE.QCVD_Credit_ORDST_DESC_get();
  /// <summary>
  /// The QCVD_CIDC_* currency codes are separate from the credit and option CID groups.
  /// </summary>
  public static readonly char QCVD_CIDC_CNY = pelbelixPINVOKE.QCVD_CIDC_CNY_get();
  /// <summary>
  /// CIDC lists CNY, HKD and USD in the same order as the credit and option CID groups.
  /// </summary>
  public static readonly char QCVD_CIDC_HKD = pelbelixPINVOKE.QCVD_CIDC_HKD_get();
  public static readonly char QCVD_CIDC_USD = pelbelixPINVOKE.QCVD_CIDC_USD_get();
  /// <summary>
  /// Credit PEROID repeats DAY, MONTH, YEAR and ALLYEAR.
  /// </summary>
  public static readonly char QCVD_Credit_PEROID_DAY = pelbelixPINVOKE.QCVD_Credit_PEROID_DAY_get();
  public static readonly char QCVD_Credit_PEROID_MONTH = pelbelixPINVOKE.QCVD_Credit_PEROID_MONTH_get();
  public static readonly char QCVD_Credit_PEROID_YEAR = pelbelixPINVOKE.QCVD_Credit_PEROID_YEAR_get();
  public static readonly char QCVD_Credit_PEROID_ALLYEAR = pelbelixPINVOKE.QCVD_Credit_PEROID_ALLYEAR_get();
  public static readonly char QCVD_Credit_STANDARD_YES = pelbelixPINVOKE.QCVD_Credit_STANDARD_YES_get();
  public static readonly char QCVD_Credit_STANDARD_NO = pelbelixPINVOKE.QCVD_Credit_STANDARD_NO_get();
  /// <summary>
  /// ARM has two members, Single and Group, and exists only in the credit form.
  /// </summary>
  public static readonly char QCVD_Credit_ARM_Single = pelbelixPINVOKE.QCVD_Credit_ARM_Single_get();
  public static readonly char QCVD_Credit_ARM_Group = pelbelixPINVOKE.QCVD_Credit_ARM_Group_get();
  /// <summary>
  /// TT has three members: PC, MOBILE and API.
  /// </summary>
  public static readonly char QCVD_TT_PC = pelbelixPINVOKE.QCVD_TT_PC_get();
  public static readonly char QCVD_TT_MOBILE = pelbelixPINVOKE.QCVD_TT_MOBILE_get();
  public static readonly char QCVD_TT_API = pelbelixPINVOKE.QCVD_TT_API_get();
  /// <summary>
  /// WS has three members. Cancel and CancelOrder are separate codes, so a cancel check has to name
  /// the one it means.
  /// </summary>
  public static readonly char QCVD_WS_Order = pelbelixPINVOKE.QCVD_WS_Order_get();
  public static readonly char QCVD_WS_Cancel = pelbelixPINVOKE.QCVD_WS_Cancel_get();
  public static readonly char QCVD_WS_CancelOrder = pelbelixPINVOKE.QCVD_WS_CancelOrder_get();
  /// <summary>
  /// SR has two members, Client and Server, with no copies.
  /// </summary>
  public static readonly char QCVD_SR_Client = pelbelixPINVOKE.QCVD_SR_Client_get();
  public static readonly char QCVD_SR_Server = pelbelixPINVOKE.QCVD_SR_Server_get();
  /// <summary>
  /// The QCVD_Option_* groups start here and are meant for the options API. Several of them have
  /// smaller or different member sets from the plain groups of the same name.
  /// </summary>
  public static readonly char QCVD_Option_UTYPE_BrokerUser = pelbelixPINVOKE.QCVD_Option_UTYPE_BrokerUser_get();
  /// <summary>
  /// Option UTYPE repeats BrokerUser, SuperUser and Investor.
  /// </summary>
  public static readonly char QCVD_Option_UTYPE_SuperUser = pelbelixPINVOKE.QCVD_Option_UTYPE_SuperUser_get();
  public static readonly char QCVD_Option_UTYPE_Investor = pelbelixPINVOKE.QCVD_Option_UTYPE_Investor_get();
  /// <summary>
  /// Option EXD repeats the five plain EXD names in the same order.
  /// </summary>
  public static readonly char QCVD_Option_EXD_COMM = pelbelixPINVOKE.QCVD_Option_EXD_COMM_get();
  public static readonly char QCVD_Option_EXD_SSE = pelbelixPINVOKE.QCVD_Option_EXD_SSE_get();
  public static readonly char QCVD_Option_EXD_SZSE = pelbelixPINVOKE.QCVD_Option_EXD_SZSE_get();
  public static readonly char QCVD_Option_EXD_HK = pelbelixPINVOKE.QCVD_Option_EXD_HK_get();
  public static readonly char QCVD_Option_EXD_BSE = pelbelixPINVOKE.QCVD_Option_EXD_BSE_get();
  /// <summary>
  /// Option MKD has eight members, from COMMON to Foreign, in the plain order.
  /// </summary>
  public static readonly char QCVD_Option_MKD_COMMON = pelbelixPINVOKE.QCVD_Option_MKD_COMMON_get();
  public static readonly char QCVD_Option_MKD_SHA = pelbelixPINVOKE.QCVD_Option_MKD_SHA_get();
  public static readonly char QCVD_Option_MKD_SZA = pelbelixPINVOKE.QCVD_Option_MKD_SZA_get();
  public static readonly char QCVD_Option_MKD_SHB = pelbelixPINVOKE.QCVD_Option_MKD_SHB_get();
  public static readonly char QCVD_Option_MKD_SZB = pelbelixPINVOKE.QCVD_Option_MKD_SZB_get();
  public static readonly char QCVD_Option_MKD_SZThreeA = pelbelixPINVOKE.QCVD_Option_MKD_SZThreeA_get();
  public static readonly char QCVD_Option_MKD_SZThreeB = pelbelixPINVOKE.QCVD_Option_MKD_SZThreeB_get();
  public static readonly char QCVD_Option_MKD_Foreign = pelbelixPINVOKE.QCVD_Option_MKD_Foreign_get();
  /// <summary>
  /// Option SIDT has four members, Unknown, Normal, Credit and Derivatives, with no Speculation,
  /// Arbitrage or Hedge.
  /// </summary>
  public static readonly char QCVD_Option_SIDT_Unknown = pelbelixPINVOKE.QCVD_Option_SIDT_Unknown_get();
  public static readonly char QCVD_Option_SIDT_Normal = pelbelixPINVOKE.QCVD_Option_SIDT_Normal_get();
  public static readonly char QCVD_Option_SIDT_Credit = pelbelixPINVOKE.QCVD_Option_SIDT_Credit_get();
  public static readonly char QCVD_Option_SIDT_Derivatives = pelbelixPINVOKE.QCVD_Option_SIDT_Derivatives_get();
  /// <summary>
  /// Option CID repeats CNY, HKD and USD.
  /// </summary>
  public static readonly char QCVD_Option_CID_CNY = pelbelixPINVOKE.QCVD_Option_CID_CNY_get();
  public static readonly char QCVD_Option_CID_HKD = pelbelixPINVOKE.QCVD_Option_CID_HKD_get();
  public static readonly char QCVD_Option_CID_USD = pelbelixPINVOKE.QCVD_Option_CID_USD_get();
  /// <summary>
  /// Option FAT repeats Normal, Credit and Derivatives.
  /// </summary>
  public static readonly char QCVD_Option_FAT_Normal = pelbelixPINVOKE.QCVD_Option_FAT_Normal_get();
  public static readonly char QCVD_Option_FAT_Credit = pelbelixPINVOKE.QCVD_Option_FAT_Credit_get();
  public static readonly char QCVD_Option_FAT_Derivatives = pelbelixPINVOKE.QCVD_Option_FAT_Derivatives_get();
  /// <summary>
  /// Option ORDST repeats ASC and DESC.
  /// </summary>
  public static readonly char QCVD_Option_ORDST_ASC = pelbelixPINVOKE.QCVD_Option_ORDST_ASC_get();
  public static readonly char QCVD_Option_ORDST_DESC = pelbelixPINVOKE.QCVD_Option_ORDST_DESC_get();
  /// <summary>
  /// Option TRNSD has eight members: the six shared names, then TransferIn and TransferOut.
  /// </summary>
  public static readonly char QCVD_Option_TRNSD_In = pelbelixPINVOKE.QCVD_Option_TRNSD_In_get();
  public static readonly char QCVD_Option_TRNSD_Out = pelbelixPINVOKE.QCVD_Option_TRNSD_Out_get();
  public static readonly char QCVD_Option_TRNSD_MoveIn = pelbelixPINVOKE.QCVD_Option_TRNSD_MoveIn_get();
  public static readonly char QCVD_Option_TRNSD_MoveOut = pelbelixPINVOKE.QCVD_Option_TRNSD_MoveOut_get();
  public static readonly char QCVD_Option_TRNSD_Freeze = pelbelixPINVOKE.QCVD_Option_TRNSD_Freeze_get();
  public static readonly char QCVD_Option_TRNSD_UnFreeze = pelbelixPINVOKE.QCVD_Option_TRNSD_UnFreeze_get();
  public static readonly char QCVD_Option_TRNSD_TransferIn = pelbelixPINVOKE.QCVD_Option_TRNSD_TransferIn_get();
  public static readonly char QCVD_Option_TRNSD_TransferOut = pelbelixPINVOKE.QCVD_Option_TRNSD_TransferOut_get();
  /// <summary>
  /// PD has three members, Net, Long and Short. QCVD_Option_PT_* with Net and Gross is a separate
  /// group, so PD_Net and PT_Net are different fields.
  /// </summary>
  public static readonly char QCVD_Option_PD_Net = pelbelixPINVOKE.QCVD_Option_PD_Net_get();
  public static readonly char QCVD_Option_PD_Long = pelbelixPINVOKE.QCVD_Option_PD_Long_get();
  public static readonly char QCVD_Option_PD_Short = pelbelixPINVOKE.QCVD_Option_PD_Short_get();
  /// <summary>
  /// Option HF has five members, the four plain names plus MarketMaker.
  /// </summary>
  public static readonly char QCVD_Option_HF_Speculation = pelbelixPINVOKE.QCVD_Option_HF_Speculation_get();
  public static readonly char QCVD_Option_HF_Arbitrage = pelbelixPINVOKE.QCVD_Option_HF_Arbitrage_get();
  public static readonly char QCVD_Option_HF_Hedge = pelbelixPINVOKE.QCVD_Option_HF_Hedge_get();
  public static readonly char QCVD_Option_HF_Covered = pelbelixPINVOKE.QCVD_Option_HF_Covered_get();
  public static readonly char QCVD_Option_HF_MarketMaker = pelbelixPINVOKE.QCVD_Option_HF_MarketMaker_get();
  /// <summary>
  /// The option OPERW fields are Telephone, OTC, PCClient and TY, plus QCVD_Option_MobileClient
  /// declared among them.
  /// </summary>
  public static readonly char QCVD_Option_OPERW_Telephone = pelbelixPINVOKE.QCVD_Option_OPERW_Telephone_get();
  public static readonly char QCVD_Option_OPERW_OTC = pelbelixPINVOKE.QCVD_Option_OPERW_OTC_get();
  /// <summary>
  /// This field keeps its name as it stands, sitting among the OPERW fields, and its getter matches
  /// that name. The option OPERW group has no Non or Channel member.
  /// </summary>
  public static readonly char QCVD_Option_MobileClient = pelbelixPINVOKE.QCVD_Option_MobileClient_get();
  public static readonly char QCVD_Option_OPERW_PCClient = pelbelixPINVOKE.QCVD_Option_OPERW_PCClient_get();
  public static readonly char QCVD_Option_OPERW_TY = pelbelixPINVOKE.QCVD_Option_OPERW_TY_get();
  /// <summary>
  /// Option PID has nine members: COMMON, three SH and three SZ members, SHStockOption and
  /// SZStockOption.
  /// </summary>
  public static readonly char QCVD_Option_PID_COMMON = pelbelixPINVOKE.QCVD_Option_PID_COMMON_get();
  public static readonly char QCVD_Option_PID_SHStock = pelbelixPINVOKE.QCVD_Option_PID_SHStock_get();
  public static readonly char QCVD_Option_PID_SHFund = pelbelixPINVOKE.QCVD_Option_PID_SHFund_get();
  public static readonly char QCVD_Option_PID_SHBond = pelbelixPINVOKE.QCVD_Option_PID_SHBond_get();
  public static readonly char QCVD_Option_PID_SZStock = pelbelixPINVOKE.QCVD_Option_PID_SZStock_get();
  public static readonly char QCVD_Option_PID_SZFund = pelbelixPINVOKE.QCVD_Option_PID_SZFund_get();
  public static readonly char QCVD_Option_PID_SZBond = pelbelixPINVOKE.QCVD_Option_PID_SZBond_get();
  public static readonly char QCVD_Option_PID_SHStockOption = pelbelixPINVOKE.QCVD_Option_PID_SHStockOption_get();
  public static readonly char QCVD_Option_PID_SZStockOption = pelbelixPINVOKE.QCVD_Option_PID_SZStockOption_get();
  /// <summary>
  /// Option TPT has four members: ALL, History, TodayBS and TodayPR.
  /// </summary>
  public static readonly char QCVD_Option_TPT_ALL = pelbelixPINVOKE.QCVD_Option_TPT_ALL_get();
  public static readonly char QCVD_Option_TPT_History = pelbelixPINVOKE.QCVD_Option_TPT_History_get();
  public static readonly char QCVD_Option_TPT_TodayBS = pelbelixPINVOKE.QCVD_Option_TPT_TodayBS_get();
  public static readonly char QCVD_Option_TPT_TodayPR = pelbelixPINVOKE.QCVD_Option_TPT_TodayPR_get();
  /// <summary>
  /// The CBS codes keep their abbreviated names as they stand.
  /// </summary>
  public static readonly char QCVD_Option_CBS_CNSJC = pelbelixPINVOKE.QCVD_Option_CBS_CNSJC_get();
  /// <summary>
  /// CBS has eight members, from CNSJC to ZXJ.
  /// </summary>
  public static readonly char QCVD_Option_CBS_CXSJC = pelbelixPINVOKE.QCVD_Option_CBS_CXSJC_get();
  public static readonly char QCVD_Option_CBS_PXSJC = pelbelixPINVOKE.QCVD_Option_CBS_PXSJC_get();
  public static readonly char QCVD_Option_CBS_PNSJC = pelbelixPINVOKE.QCVD_Option_CBS_PNSJC_get();
  public static readonly char QCVD_Option_CBS_KS = pelbelixPINVOKE.QCVD_Option_CBS_KS_get();
  public static readonly char QCVD_Option_CBS_KKS = pelbelixPINVOKE.QCVD_Option_CBS_KKS_get();
  public static readonly char QCVD_Option_CBS_ZBD = pelbelixPINVOKE.QCVD_Option_CBS_ZBD_get();
  public static readonly char QCVD_Option_CBS_ZXJ = pelbelixPINVOKE.QCVD_Option_CBS_ZXJ_get();
  /// <summary>
  /// Option TRANST has seven members, spelling the first one TransferHandling, and has no
  /// SendTradeEngine.
  /// </summary>
  public static readonly char QCVD_Option_TRANST_TransferHandling = pelbelixPINVOKE.QCVD_Option_TRANST_TransferHandling_get();
  public static readonly char QCVD_Option_TRANST_TransferSuccess = pelbelixPINVOKE.QCVD_Option_TRANST_TransferSuccess_get();
  public static readonly char QCVD_Option_TRANST_TransferFail = pelbelixPINVOKE.QCVD_Option_TRANST_TransferFail_get();
  public static readonly char QCVD_Option_TRANST_RepealHandling = pelbelixPINVOKE.QCVD_Option_TRANST_RepealHandling_get();
  public static readonly char QCVD_Option_TRANST_RepealSuccess = pelbelixPINVOKE.QCVD_Option_TRANST_RepealSuccess_get();
  public static readonly char QCVD_Option_TRANST_RepealFail = pelbelixPINVOKE.QCVD_Option_TRANST_RepealFail_get();
  public static readonly char QCVD_Option_TRANST_ExternalAccepted = pelbelixPINVOKE.QCVD_Option_TRANST_ExternalAccepted_get();
  /// <summary>
  /// Option OPRTSRC has three members: DBCommand, SyncAPI and RealTimeAuto.
  /// </summary>
  public static readonly char QCVD_Option_OPRTSRC_DBCommand = pelbelixPINVOKE.QCVD_Option_OPRTSRC_DBCommand_get();
  public static readonly char QCVD_Option_OPRTSRC_SyncAPI = pelbelixPINVOKE.QCVD_Option_OPRTSRC_SyncAPI_get();
  public static readonly char QCVD_Option_OPRTSRC_RealTimeAuto = pelbelixPINVOKE.QCVD_Option_OPRTSRC_RealTimeAuto_get();
  /// <summary>
  /// Option BKID has twelve members, from QCVD_Option_BKID_TELTEVAN to QCVD_Option_BKID_SPABANK.
  /// </summary>
  public static readonly char QCVD_Option_BKID_TELTEVAN = pelbelixPINVOKE.QCVD_Option_BKID_TELTEVAN_get();
  public static readonly char QCVD_Option_BKID_ABC = pelbelixPINVOKE.QCVD_Option_BKID_ABC_get();
  public static readonly char QCVD_Option_BKID_ICBC = pelbelixPINVOKE.QCVD_Option_BKID_ICBC_get();
  public static readonly char QCVD_Option_BKID_BOC = pelbelixPINVOKE.QCVD_Option_BKID_BOC_get();
  public static readonly char QCVD_Option_BKID_CMBC = pelbelixPINVOKE.QCVD_Option_BKID_CMBC_get();
  public static readonly char QCVD_Option_BKID_BC = pelbelixPINVOKE.QCVD_Option_BKID_BC_get();
  public static readonly char QCVD_Option_BKID_SPDB = pelbelixPINVOKE.QCVD_Option_BKID_SPDB_get();
  public static readonly char QCVD_Option_BKID_CIB = pelbelixPINVOKE.QCVD_Option_BKID_CIB_get();
  public static readonly char QCVD_Option_BKID_CEB = pelbelixPINVOKE.QCVD_Option_BKID_CEB_get();
  public static readonly char QCVD_Option_BKID_GDB = pelbelixPINVOKE.QCVD_Option_BKID_GDB_get();
  public static readonly char QCVD_Option_BKID_CITIC = pelbelixPINVOKE.QCVD_Option_BKID_CITIC_get();
  public static readonly char QCVD_Option_BKID_SPABANK = pelbelixPINVOKE.QCVD_Option_BKID_SPABANK_get();
  /// <summary>
  /// OAF has two members, Delete and ForceDelete.
  /// </summary>
  public static readonly char QCVD_Option_OAF_Delete = pelbelixPINVOKE.QCVD_Option_OAF_Delete_get();
  public static readonly char QCVD_Option_OAF_ForceDelete = pelbelixPINVOKE.QCVD_Option_OAF_ForceDelete_get();
  /// <summary>
  /// Option CORDS has three members, Submitted, Canceled and Fail. Canceled has one l here, while
  /// the option OST group uses Cancelled.
  /// </summary>
  public static readonly char QCVD_Option_CORDS_Submitted = pelbelixPINVOKE.QCVD_Option_CORDS_Submitted_get();
  public static readonly char QCVD_Option_CORDS_Canceled = pelbelixPINVOKE.QCVD_Option_CORDS_Canceled_get();
  public static readonly char QCVD_Option_CORDS_Fail = pelbelixPINVOKE.QCVD_Option_CORDS_Fail_get();
  /// <summary>
  /// The ECM codes select how a value is encoded. Which code the service expects is not shown here.
  /// </summary>
  public static readonly char QCVD_Option_ECM_Plain = pelbelixPINVOKE.QCVD_Option_ECM_Plain_get();
  /// <summary>
  /// ECM has five members: Plain, JZ, AES, SHA and MD5. These are only char codes; the shown code
  /// performs no encryption or hashing.
  /// </summary>
  public static readonly char QCVD_Option_ECM_JZ = pelbelixPINVOKE.QCVD_Option_ECM_JZ_get();
  public static readonly char QCVD_Option_ECM_AES = pelbelixPINVOKE.QCVD_Option_ECM_AES_get();
  public static readonly char QCVD_Option_ECM_SHA = pelbelixPINVOKE.QCVD_Option_ECM_SHA_get();
  public static readonly char QCVD_Option_ECM_MD5 = pelbelixPINVOKE.QCVD_Option_ECM_MD5_get();
  /// <summary>
  /// Option D has three members: Buy, Sell and Non.
  /// </summary>
  public static readonly char QCVD_Option_D_Buy = pelbelixPINVOKE.QCVD_Option_D_Buy_get();
  public static readonly char QCVD_Option_D_Sell = pelbelixPINVOKE.QCVD_Option_D_Sell_get();
  public static readonly char QCVD_Option_D_Non = pelbelixPINVOKE.QCVD_Option_D_Non_get();
  /// <summary>
  /// Option OPT has nine members, from AnyPrice to HomeBestPrice, with no FixPrice.
  /// </summary>
  public static readonly char QCVD_Option_OPT_AnyPrice = pelbelixPINVOKE.QCVD_Option_OPT_AnyPrice_get();
  public static readonly char QCVD_Option_OPT_LimitPrice = pelbelixPINVOKE.QCVD_Option_OPT_LimitPrice_get();
  public static readonly char QCVD_Option_OPT_BestPrice = pelbelixPINVOKE.QCVD_Option_OPT_BestPrice_get();
  public static readonly char QCVD_Option_OPT_LastPrice = pelbelixPINVOKE.QCVD_Option_OPT_LastPrice_get();
  public static readonly char QCVD_Option_OPT_Relative = pelbelixPINVOKE.QCVD_Option_OPT_Relative_get();
  public static readonly char QCVD_Option_OPT_AskPrice1 = pelbelixPINVOKE.QCVD_Option_OPT_AskPrice1_get();
  public static readonly char QCVD_Option_OPT_BidPrice1 = pelbelixPINVOKE.QCVD_Option_OPT_BidPrice1_get();
  public static readonly char QCVD_Option_OPT_FiveLevelPrice = pelbelixPINVOKE.QCVD_Option_OPT_FiveLevelPrice_get();
  public static readonly char QCVD_Option_OPT_HomeBestPrice = pelbelixPINVOKE.QCVD_Option_OPT_HomeBestPrice_get();
  /// <summary>
  /// OVT has CustomVol and RelativeVol, the same names as the plain TOVT group.
  /// </summary>
  public static readonly char QCVD_Option_OVT_CustomVol = pelbelixPINVOKE.QCVD_Option_OVT_CustomVol_get();
  public static readonly char QCVD_Option_OVT_RelativeVol = pelbelixPINVOKE.QCVD_Option_OVT_RelativeVol_get();
  /// <summary>
  /// Option TC repeats the six plain TC names in the same order.
  /// </summary>
  public static readonly char QCVD_Option_TC_IOC = pelbelixPINVOKE.QCVD_Option_TC_IOC_get();
  public static readonly char QCVD_Option_TC_GFS = pelbelixPINVOKE.QCVD_Option_TC_GFS_get();
  public static readonly char QCVD_Option_TC_GFD = pelbelixPINVOKE.QCVD_Option_TC_GFD_get();
  public static readonly char QCVD_Option_TC_GTD = pelbelixPINVOKE.QCVD_Option_TC_GTD_get();
  public static readonly char QCVD_Option_TC_GTC = pelbelixPINVOKE.QCVD_Option_TC_GTC_get();
  public static readonly char QCVD_Option_TC_GFA = pelbelixPINVOKE.QCVD_Option_TC_GFA_get();
  /// <summary>
  /// Option VC repeats AV, MV and CV.
  /// </summary>
  public static readonly char QCVD_Option_VC_AV = pelbelixPINVOKE.QCVD_Option_VC_AV_get();
  public static readonly char QCVD_Option_VC_MV = pelbelixPINVOKE.QCVD_Option_VC_MV_get();
  public static readonly char QCVD_Option_VC_CV = pelbelixPINVOKE.QCVD_Option_VC_CV_get();
  /// <summary>
  /// Option FCC repeats all seven plain FCC names in the same order.
  /// </summary>
  public static readonly char QCVD_Option_FCC_NotForceClose = pelbelixPINVOKE.QCVD_Option_FCC_NotForceClose_get();
  public static readonly char QCVD_Option_FCC_LackDeposit = pelbelixPINVOKE.QCVD_Option_FCC_LackDeposit_get();
  public static readonly char QCVD_Option_FCC_ClientOverPositionLimit = pelbelixPINVOKE.QCVD_Option_FCC_ClientOverPositionLimit_get();
  public static readonly char QCVD_Option_FCC_MemberOverPositionLimit = pelbelixPINVOKE.QCVD_Option_FCC_MemberOverPositionLimit_get();
  public static readonly char QCVD_Option_FCC_NotMultiple = pelbelixPINVOKE.QCVD_Option_FCC_NotMultiple_get();
  public static readonly char QCVD_Option_FCC_Violation = pelbelixPINVOKE.QCVD_Option_FCC_Violation_get();
  public static readonly char QCVD_Option_FCC_Other = pelbelixPINVOKE.QCVD_Option_FCC_Other_get();
  /// <summary>
  /// Option CC repeats the ten plain CC names in the same order.
  /// </summary>
  public static readonly char QCVD_Option_CC_TradeTouch = pelbelixPINVOKE.QCVD_Option_CC_TradeTouch_get();
  public static readonly char QCVD_Option_CC_CancelTouch = pelbelixPINVOKE.QCVD_Option_CC_CancelTouch_get();
  public static readonly char QCVD_Option_CC_TimeTouch = pelbelixPINVOKE.QCVD_Option_CC_TimeTouch_get();
  public static readonly char QCVD_Option_CC_SegmentTouch = pelbelixPINVOKE.QCVD_Option_CC_SegmentTouch_get();
  public static readonly char QCVD_Option_CC_LastPriceGreaterThanStopPrice = pelbelixPINVOKE.QCVD_Option_CC_LastPriceGreaterThanStopPrice_get();
  public static readonly char QCVD_Option_CC_LastPriceLesserThanStopPrice = pelbelixPINVOKE.QCVD_Option_CC_LastPriceLesserThanStopPrice_get();
  public static readonly char QCVD_Option_CC_AskPriceGreaterEqualStopPrice = pelbelixPINVOKE.QCVD_Option_CC_AskPriceGreaterEqualStopPrice_get();
  public static readonly char QCVD_Option_CC_AskPriceLesserEqualStopPrice = pelbelixPINVOKE.QCVD_Option_CC_AskPriceLesserEqualStopPrice_get();
  public static readonly char QCVD_Option_CC_BidPriceGreaterEqualStopPrice = pelbelixPINVOKE.QCVD_Option_CC_BidPriceGreaterEqualStopPrice_get();
  public static readonly char QCVD_Option_CC_BidPriceLesserEqualStopPrice = pelbelixPINVOKE.QCVD_Option_CC_BidPriceLesserEqualStopPrice_get();
  /// <summary>
  /// Option CFST has HoldOn and Finished, and option COST that follows repeats the six plain names.
  /// </summary>
  public static readonly char QCVD_Option_CFST_HoldOn = pelbelixPINVOKE.QCVD_Option_CFST_HoldOn_get();
  public static readonly char QCVD_Option_CFST_Finished = pelbelixPINVOKE.QCVD_Option_CFST_Finished_get();
  public static readonly char QCVD_Option_COST_Initial = pelbelixPINVOKE.QCVD_Option_COST_Initial_get();
  public static readonly char QCVD_Option_COST_NotTouched = pelbelixPINVOKE.QCVD_Option_COST_NotTouched_get();
  public static readonly char QCVD_Option_COST_Touched = pelbelixPINVOKE.QCVD_Option_COST_Touched_get();
  public static readonly char QCVD_Option_COST_Finished = pelbelixPINVOKE.QCVD_Option_COST_Finished_get();
  public static readonly char QCVD_Option_COST_Cancel = pelbelixPINVOKE.QCVD_Option_COST_Cancel_get();
  public static readonly char QCVD_Option_COST_Failed = pelbelixPINVOKE.QCVD_Option_COST_Failed_get();
  /// <summary>
  /// EXERT has two members, Execute and Drop. EXERS that follows has five: SendStock, SendOffer,
  /// Fail, Accepted and Cancelled.
  /// </summary>
  public static readonly char QCVD_Option_EXERT_Execute = pelbelixPINVOKE.QCVD_Option_EXERT_Execute_get();
  public static readonly char QCVD_Option_EXERT_Drop = pelbelixPINVOKE.QCVD_Option_EXERT_Drop_get();
  public static readonly char QCVD_Option_EXERS_SendStock = pelbelixPINVOKE.QCVD_Option_EXERS_SendStock_get();
  public static readonly char QCVD_Option_EXERS_SendOffer = pelbelixPINVOKE.QCVD_Option_EXERS_SendOffer_get();
  public static readonly char QCVD_Option_EXERS_Fail = pelbelixPINVOKE.QCVD_Option_EXERS_Fail_get();
  public static readonly char QCVD_Option_EXERS_Accepted = pelbelixPINVOKE.QCVD_Option_EXERS_Accepted_get();
  public static readonly char QCVD_Option_EXERS_Cancelled = pelbelixPINVOKE.QCVD_Option_EXERS_Cancelled_get();
  /// <summary>
  /// OOS has six members: InsertSubmitted, CancelSubmitted, Accepted, InsertRejected,
  /// CancelRejected and UnSubmitted.
  /// </summary>
  public static readonly char QCVD_Option_OOS_InsertSubmitted = pelbelixPINVOKE.QCVD_Option_OOS_InsertSubmitted_get();
  public static readonly char QCVD_Option_OOS_CancelSubmitted = pelbelixPINVOKE.QCVD_Option_OOS_CancelSubmitted_get();
  public static readonly char QCVD_Option_OOS_Accepted = pelbelixPINVOKE.QCVD_Option_OOS_Accepted_get();
  public static readonly char QCVD_Option_OOS_InsertRejected = pelbelixPINVOKE.QCVD_Option_OOS_InsertRejected_get();
  public static readonly char QCVD_Option_OOS_CancelRejected = pelbelixPINVOKE.QCVD_Option_OOS_CancelRejected_get();
  public static readonly char QCVD_Option_OOS_UnSubmitted = pelbelixPINVOKE.QCVD_Option_OOS_UnSubmitted_get();
  /// <summary>
  /// Option LT has Lock and UnLock, the same prefix as the plain lot-type group but different
  /// members.
  /// </summary>
  public static readonly char QCVD_Option_LT_Lock = pelbelixPINVOKE.QCVD_Option_LT_Lock_get();
  public static readonly char QCVD_Option_LT_UnLock = pelbelixPINVOKE.QCVD_Option_LT_UnLock_get();
  /// <summary>
  /// LST has five members, ending with ForceCancell, which keeps this spelling.
  /// </summary>
  public static readonly char QCVD_Option_LST_SendStock = pelbelixPINVOKE.QCVD_Option_LST_SendStock_get();
  public static readonly char QCVD_Option_LST_SendOffer = pelbelixPINVOKE.QCVD_Option_LST_SendOffer_get();
  public static readonly char QCVD_Option_LST_Fail = pelbelixPINVOKE.QCVD_Option_LST_Fail_get();
  public static readonly char QCVD_Option_LST_Success = pelbelixPINVOKE.QCVD_Option_LST_Success_get();
  public static readonly char QCVD_Option_LST_ForceCancell = pelbelixPINVOKE.QCVD_Option_LST_ForceCancell_get();
  /// <summary>
  /// Option CT repeats Person, Company and SelfOperate.
  /// </summary>
  public static readonly char QCVD_Option_CT_Person = pelbelixPINVOKE.QCVD_Option_CT_Person_get();
  public static readonly char QCVD_Option_CT_Company = pelbelixPINVOKE.QCVD_Option_CT_Company_get();
  public static readonly char QCVD_Option_CT_SelfOperate = pelbelixPINVOKE.QCVD_Option_CT_SelfOperate_get();
  /// <summary>
  /// Option ICT repeats the twenty ICT names in the same order.
  /// </summary>
  public static readonly char QCVD_Option_ICT_EID = pelbelixPINVOKE.QCVD_Option_ICT_EID_get();
  public static readonly char QCVD_Option_ICT_IDCard = pelbelixPINVOKE.QCVD_Option_ICT_IDCard_get();
  public static readonly char QCVD_Option_ICT_OfficerIDCard = pelbelixPINVOKE.QCVD_Option_ICT_OfficerIDCard_get();
  public static readonly char QCVD_Option_ICT_PoliceIDCard = pelbelixPINVOKE.QCVD_Option_ICT_PoliceIDCard_get();
  public static readonly char QCVD_Option_ICT_SoldierIDCard = pelbelixPINVOKE.QCVD_Option_ICT_SoldierIDCard_get();
  public static readonly char QCVD_Option_ICT_HouseholdRegister = pelbelixPINVOKE.QCVD_Option_ICT_HouseholdRegister_get();
  public static readonly char QCVD_Option_ICT_Passport = pelbelixPINVOKE.QCVD_Option_ICT_Passport_get();
  public static readonly char QCVD_Option_ICT_TaiwanCompatriotIDCard = pelbelixPINVOKE.QCVD_Option_ICT_TaiwanCompatriotIDCard_get();
  public static readonly char QCVD_Option_ICT_HomeComingCard = pelbelixPINVOKE.QCVD_Option_ICT_HomeComingCard_get();
  public static readonly char QCVD_Option_ICT_LicenseNo = pelbelixPINVOKE.QCVD_Option_ICT_LicenseNo_get();
  public static readonly char QCVD_Option_ICT_TaxNo = pelbelixPINVOKE.QCVD_Option_ICT_TaxNo_get();
  public static readonly char QCVD_Option_ICT_HMMainlandTravelPermit = pelbelixPINVOKE.QCVD_Option_ICT_HMMainlandTravelPermit_get();
  public static readonly char QCVD_Option_ICT_TwMainlandTravelPermit = pelbelixPINVOKE.QCVD_Option_ICT_TwMainlandTravelPermit_get();
  public static readonly char QCVD_Option_ICT_DrivingLicense = pelbelixPINVOKE.QCVD_Option_ICT_DrivingLicense_get();
  public static readonly char QCVD_Option_ICT_SocialID = pelbelixPINVOKE.QCVD_Option_ICT_SocialID_get();
  public static readonly char QCVD_Option_ICT_LocalID = pelbelixPINVOKE.QCVD_Option_ICT_LocalID_get();
  public static readonly char QCVD_Option_ICT_BusinessRegistration = pelbelixPINVOKE.QCVD_Option_ICT_BusinessRegistration_get();
  public static readonly char QCVD_Option_ICT_HKMCIDCard = pelbelixPINVOKE.QCVD_Option_ICT_HKMCIDCard_get();
  public static readonly char QCVD_Option_ICT_AccountsPermits = pelbelixPINVOKE.QCVD_Option_ICT_AccountsPermits_get();
  public static readonly char QCVD_Option_ICT_OtherCard = pelbelixPINVOKE.QCVD_Option_ICT_OtherCard_get();
  /// <summary>
  /// Option USTS repeats Enabled, Disabled and Locked.
  /// </summary>
  public static readonly char QCVD_Option_USTS_Enabled = pelbelixPINVOKE.QCVD_Option_USTS_Enabled_get();
  public static readonly char QCVD_Option_USTS_Disabled = pelbelixPINVOKE.QCVD_Option_USTS_Disabled_get();
  public static readonly char QCVD_Option_USTS_Locked = pelbelixPINVOKE.QCVD_Option_USTS_Locked_get();
  /// <summary>
  /// The IVL codes run from Invalid to Third. Their char ordering is not shown, so compare them
  /// only with ==.
  /// </summary>
  public static readonly char QCVD_Option_IVL_Invalid = pelbelixPINVOKE.QCVD_Option_IVL_Invalid_get();
  /// <summary>
  /// IVL has four members: Invalid, First, Second and Third.
  /// </summary>
  public static readonly char QCVD_Option_IVL_First = pelbelixPINVOKE.QCVD_Option_IVL_First_get();
  public static readonly char QCVD_Option_IVL_Second = pelbelixPINVOKE.QCVD_Option_IVL_Second_get();
  public static readonly char QCVD_Option_IVL_Third = pelbelixPINVOKE.QCVD_Option_IVL_Third_get();
  /// <summary>
  /// Option RM has only Normal and Template.
  /// </summary>
  public static readonly char QCVD_Option_RM_Normal = pelbelixPINVOKE.QCVD_Option_RM_Normal_get();
  public static readonly char QCVD_Option_RM_Template = pelbelixPINVOKE.QCVD_Option_RM_Template_get();
  /// <summary>
  /// Option PIT has four members: Normal, ProfLevel1, ProfLevel2 and ProfLevel3.
  /// </summary>
  public static readonly char QCVD_Option_PIT_Normal = pelbelixPINVOKE.QCVD_Option_PIT_Normal_get();
  public static readonly char QCVD_Option_PIT_ProfLevel1 = pelbelixPINVOKE.QCVD_Option_PIT_ProfLevel1_get();
  public static readonly char QCVD_Option_PIT_ProfLevel2 = pelbelixPINVOKE.QCVD_Option_PIT_ProfLevel2_get();
  public static readonly char QCVD_Option_PIT_ProfLevel3 = pelbelixPINVOKE.QCVD_Option_PIT_ProfLevel3_get();
  /// <summary>
  /// RL has six members: None, Warn, Call, Force, Wear and Exception.
  /// </summary>
  public static readonly char QCVD_Option_RL_None = pelbelixPINVOKE.QCVD_Option_RL_None_get();
  public static readonly char QCVD_Option_RL_Warn = pelbelixPINVOKE.QCVD_Option_RL_Warn_get();
  public static readonly char QCVD_Option_RL_Call = pelbelixPINVOKE.QCVD_Option_RL_Call_get();
  public static readonly char QCVD_Option_RL_Force = pelbelixPINVOKE.QCVD_Option_RL_Force_get();
  public static readonly char QCVD_Option_RL_Wear = pelbelixPINVOKE.QCVD_Option_RL_Wear_get();
  public static readonly char QCVD_Option_RL_Exception = pelbelixPINVOKE.QCVD_Option_RL_Exception_get();
  /// <summary>
  /// Option OST has eleven members, from Handled to NON.
  /// </summary>
  public static readonly char QCVD_Option_OST_Handled = pelbelixPINVOKE.QCVD_Option_OST_Handled_get();
  public static readonly char QCVD_Option_OST_Accepted = pelbelixPINVOKE.QCVD_Option_OST_Accepted_get();
  public static readonly char QCVD_Option_OST_PartTraded = pelbelixPINVOKE.QCVD_Option_OST_PartTraded_get();
  public static readonly char QCVD_Option_OST_AllTraded = pelbelixPINVOKE.QCVD_Option_OST_AllTraded_get();
  public static readonly char QCVD_Option_OST_PartTradedCancelled = pelbelixPINVOKE.QCVD_Option_OST_PartTradedCancelled_get();
  public static readonly char QCVD_Option_OST_Cancelled = pelbelixPINVOKE.QCVD_Option_OST_Cancelled_get();
  public static readonly char QCVD_Option_OST_Failed = pelbelixPINVOKE.QCVD_Option_OST_Failed_get();
  public static readonly char QCVD_Option_OST_Cached = pelbelixPINVOKE.QCVD_Option_OST_Cached_get();
  public static readonly char QCVD_Option_OST_SendStock = pelbelixPINVOKE.QCVD_Option_OST_SendStock_get();
  public static readonly char QCVD_Option_OST_SendTradeKernel = pelbelixPINVOKE.QCVD_Option_OST_SendTradeKernel_get();
  public static readonly char QCVD_Option_OST_NON = pelbelixPINVOKE.QCVD_Option_OST_NON_get();
  /// <summary>
  /// Option OF has thirteen members, the seven plain names followed by Exercise, Lock, UnLock,
  /// Combine, Split and UnilateralClose.
  /// </summary>
  public static readonly char QCVD_Option_OF_Open = pelbelixPINVOKE.QCVD_Option_OF_Open_get();
  public static readonly char QCVD_Option_OF_Close = pelbelixPINVOKE.QCVD_Option_OF_Close_get();
  public static readonly char QCVD_Option_OF_ForceClose = pelbelixPINVOKE.QCVD_Option_OF_ForceClose_get();
  public static readonly char QCVD_Option_OF_CloseToday = pelbelixPINVOKE.QCVD_Option_OF_CloseToday_get();
  public static readonly char QCVD_Option_OF_CloseYesterday = pelbelixPINVOKE.QCVD_Option_OF_CloseYesterday_get();
  public static readonly char QCVD_Option_OF_ForceOff = pelbelixPINVOKE.QCVD_Option_OF_ForceOff_get();
  public static readonly char QCVD_Option_OF_LocalForceClose = pelbelixPINVOKE.QCVD_Option_OF_LocalForceClose_get();
  public static readonly char QCVD_Option_OF_Exercise = pelbelixPINVOKE.QCVD_Option_OF_Exercise_get();
  public static readonly char QCVD_Option_OF_Lock = pelbelixPINVOKE.QCVD_Option_OF_Lock_get();
  public static readonly char QCVD_Option_OF_UnLock = pelbelixPINVOKE.QCVD_Option_OF_UnLock_get();
  public static readonly char QCVD_Option_OF_Combine = pelbelixPINVOKE.QCVD_Option_OF_Combine_get();
  public static readonly char QCVD_Option_OF_Split = pelbelixPINVOKE.QCVD_Option_OF_Split_get();
  public static readonly char QCVD_Option_OF_UnilateralClose = pelbelixPINVOKE.QCVD_Option_OF_UnilateralClose_get();
  /// <summary>
  /// Option STP has eleven members: COMMON, then eight Call and Pull members, then SHCombOption and
  /// SZCombOption.
  /// </summary>
  public static readonly char QCVD_Option_STP_COMMON = pelbelixPINVOKE.QCVD_Option_STP_COMMON_get();
  public static readonly char QCVD_Option_STP_SHCallAStockOption = pelbelixPINVOKE.QCVD_Option_STP_SHCallAStockOption_get();
  /// <summary>
  /// The Pull* fields keep their names as they stand and pair with the Call* fields.
  /// </summary>
  public static readonly char QCVD_Option_STP_SHPullAStockOption = pelbelixPINVOKE.QCVD_Option_STP_SHPullAStockOption_get();
  public static readonly char QCVD_Option_STP_SHCallFundStockOption = pelbelixPINVOKE.QCVD_Option_STP_SHCallFundStockOption_get();
  public static readonly char QCVD_Option_STP_SHPullFundStockOption = pelbelixPINVOKE.QCVD_Option_STP_SHPullFundStockOption_get();
  public static readonly char QCVD_Option_STP_SZCallAStockOption = pelbelixPINVOKE.QCVD_Option_STP_SZCallAStockOption_get();
  public static readonly char QCVD_Option_STP_SZPullAStockOption = pelbelixPINVOKE.QCVD_Option_STP_SZPullAStockOption_get();
  public static readonly char QCVD_Option_STP_SZCallFundStockOption = pelbelixPINVOKE.QCVD_Option_STP_SZCallFundStockOption_get();
  public static readonly char QCVD_Option_STP_SZPullFundStockOption = pelbelixPINVOKE.QCVD_Option_STP_SZPullFundStockOption_get();
  public static readonly char QCVD_Option_STP_SHCombOption = pelbelixPINVOKE.QCVD_Option_STP_SHCombOption_get();
  public static readonly char QCVD_Option_STP_SZCombOption = pelbelixPINVOKE.QCVD_Option_STP_SZCombOption_get();
  /// <summary>
  /// Option BC has thirteen members, from BuyOpen to QuoteSellClose.
  /// </summary>
  public static readonly char QCVD_Option_BC_BuyOpen = pelbelixPINVOKE.QCVD_Option_BC_BuyOpen_get();
  public static readonly char QCVD_Option_BC_BuyClose = pelbelixPINVOKE.QCVD_Option_BC_BuyClose_get();
  public static readonly char QCVD_Option_BC_SellOpen = pelbelixPINVOKE.QCVD_Option_BC_SellOpen_get();
  public static readonly char QCVD_Option_BC_SellClose = pelbelixPINVOKE.QCVD_Option_BC_SellClose_get();
  public static readonly char QCVD_Option_BC_CoveredOpen = pelbelixPINVOKE.QCVD_Option_BC_CoveredOpen_get();
  public static readonly char QCVD_Option_BC_CoveredClose = pelbelixPINVOKE.QCVD_Option_BC_CoveredClose_get();
  public static readonly char QCVD_Option_BC_ExecOrder = pelbelixPINVOKE.QCVD_Option_BC_ExecOrder_get();
  public static readonly char QCVD_Option_BC_UnilateralBuyClose = pelbelixPINVOKE.QCVD_Option_BC_UnilateralBuyClose_get();
  /// <summary>
  /// Invalid sits ninth in option BC, among the other members, so a loop over the group's fields
  /// would include it like any other code.
  /// </summary>
  public static readonly char QCVD_Option_BC_Invalid = pelbelixPINVOKE.QCVD_Option_BC_Invalid_get();
  public static readonly char QCVD_Option_BC_QuoteBuyOpen = pelbelixPINVOKE.QCVD_Option_BC_QuoteBuyOpen_get();
  public static readonly char QCVD_Option_BC_QuoteBuyClose = pelbelixPINVOKE.QCVD_Option_BC_QuoteBuyClose_get();
  public static readonly char QCVD_Option_BC_QuoteSellOpen = pelbelixPINVOKE.QCVD_Option_BC_QuoteSellOpen_get();
  public static readonly char QCVD_Option_BC_QuoteSellClose = pelbelixPINVOKE.QCVD_Option_BC_QuoteSellClose_get();
  /// <summary>
  /// SSTR has nineteen members, from In to CoverClose. Several names repeat with Repeal or Cancel
  /// added, and each is a separate field.
  /// </summary>
  public static readonly char QCVD_Option_SSTR_In = pelbelixPINVOKE.QCVD_Option_SSTR_In_get();
  public static readonly char QCVD_Option_SSTR_Out = pelbelixPINVOKE.QCVD_Option_SSTR_Out_get();
  public static readonly char QCVD_Option_SSTR_MoveIn = pelbelixPINVOKE.QCVD_Option_SSTR_MoveIn_get();
  public static readonly char QCVD_Option_SSTR_MoveOut = pelbelixPINVOKE.QCVD_Option_SSTR_MoveOut_get();
  public static readonly char QCVD_Option_SSTR_Lock = pelbelixPINVOKE.QCVD_Option_SSTR_Lock_get();
  public static readonly char QCVD_Option_SSTR_LockRepeal = pelbelixPINVOKE.QCVD_Option_SSTR_LockRepeal_get();
  public static readonly char QCVD_Option_SSTR_LockCancel = pelbelixPINVOKE.QCVD_Option_SSTR_LockCancel_get();
  public static readonly char QCVD_Option_SSTR_UnLock = pelbelixPINVOKE.QCVD_Option_SSTR_UnLock_get();
  public static readonly char QCVD_Option_SSTR_Exercise = pelbelixPINVOKE.QCVD_Option_SSTR_Exercise_get();
  public static readonly char QCVD_Option_SSTR_ExerciseRepeal = pelbelixPINVOKE.QCVD_Option_SSTR_ExerciseRepeal_get();
  public static readonly char QCVD_Option_SSTR_ExerciseCancel = pelbelixPINVOKE.QCVD_Option_SSTR_ExerciseCancel_get();
  public static readonly char QCVD_Option_SSTR_MarginToCover = pelbelixPINVOKE.QCVD_Option_SSTR_MarginToCover_get();
  public static readonly char QCVD_Option_SSTR_MarginToCoverRepeal = pelbelixPINVOKE.QCVD_Option_SSTR_MarginToCoverRepeal_get();
  public static readonly char QCVD_Option_SSTR_MarginToCoverCancel = pelbelixPINVOKE.QCVD_Option_SSTR_MarginToCoverCancel_get();
  public static readonly char QCVD_Option_SSTR_CoverToMargin = pelbelixPINVOKE.QCVD_Option_SSTR_CoverToMargin_get();
  public static readonly char QCVD_Option_SSTR_CoverOpen = pelbelixPINVOKE.QCVD_Option_SSTR_CoverOpen_get();
  public static readonly char QCVD_Option_SSTR_CoverOpenRepeal = pelbelixPINVOKE.QCVD_Option_SSTR_CoverOpenRepeal_get();
  public static readonly char QCVD_Option_SSTR_CoverOpenCancel = pelbelixPINVOKE.QCVD_Option_SSTR_CoverOpenCancel_get();
  public static readonly char QCVD_Option_SSTR_CoverClose = pelbelixPINVOKE.QCVD_Option_SSTR_CoverClose_get();
  /// <summary>
  /// Option CTS has two members, Combined and Splitted. The credit CTS group has eight different
  /// members.
  /// </summary>
  public static readonly char QCVD_Option_CTS_Combined = pelbelixPINVOKE.QCVD_Option_CTS_Combined_get();
  public static readonly char QCVD_Option_CTS_Splitted = pelbelixPINVOKE.QCVD_Option_CTS_Splitted_get();
  /// <summary>
  /// Option CP repeats CallOptions and PutOptions.
  /// </summary>
  public static readonly char QCVD_Option_CP_CallOptions = pelbelixPINVOKE.QCVD_Option_CP_CallOptions_get();
  public static readonly char QCVD_Option_CP_PutOptions = pelbelixPINVOKE.QCVD_Option_CP_PutOptions_get();
  /// <summary>
  /// CBD has three members, Combine, Split and ForceSplit. These are separate fields from
  /// OF_Combine and OF_Split.
  /// </summary>
  public static readonly char QCVD_Option_CBD_Combine = pelbelixPINVOKE.QCVD_Option_CBD_Combine_get();
  public static readonly char QCVD_Option_CBD_Split = pelbelixPINVOKE.QCVD_Option_CBD_Split_get();
  public static readonly char QCVD_Option_CBD_ForceSplit = pelbelixPINVOKE.QCVD_Option_CBD_ForceSplit_get();
  /// <summary>
  /// EXCD has two members, Active and Passive.
  /// </summary>
  public static readonly char QCVD_Option_EXCD_Active = pelbelixPINVOKE.QCVD_Option_EXCD_Active_get();
  public static readonly char QCVD_Option_EXCD_Passive = pelbelixPINVOKE.QCVD_Option_EXCD_Passive_get();
  /// <summary>
  /// CVF has two members, Uncovered and Covered.
  /// </summary>
  public static readonly char QCVD_Option_CVF_Uncovered = pelbelixPINVOKE.QCVD_Option_CVF_Uncovered_get();
  public static readonly char QCVD_Option_CVF_Covered = pelbelixPINVOKE.QCVD_Option_CVF_Covered_get();
  /// <summary>
  /// SDT has two members, Broker and Investor. SDS that follows has four: SendOffer, Fail, Accepted
  /// and Cancelled.
  /// </summary>
  public static readonly char QCVD_Option_SDT_Broker = pelbelixPINVOKE.QCVD_Option_SDT_Broker_get();
  public static readonly char QCVD_Option_SDT_Investor = pelbelixPINVOKE.QCVD_Option_SDT_Investor_get();
  public static readonly char QCVD_Option_SDS_SendOffer = pelbelixPINVOKE.QCVD_Option_SDS_SendOffer_get();
  public static readonly char QCVD_Option_SDS_Fail = pelbelixPINVOKE.QCVD_Option_SDS_Fail_get();
  public static readonly char QCVD_Option_SDS_Accepted = pelbelixPINVOKE.QCVD_Option_SDS_Accepted_get();
  public static readonly char QCVD_Option_SDS_Cancelled = pelbelixPINVOKE.QCVD_Option_SDS_Cancelled_get();
  /// <summary>
  /// STM has three members: Continental, American and Bermuda.
  /// </summary>
  public static readonly char QCVD_Option_STM_Continental = pelbelixPINVOKE.QCVD_Option_STM_Continental_get();
  public static readonly char QCVD_Option_STM_American = pelbelixPINVOKE.QCVD_Option_STM_American_get();
  public static readonly char QCVD_Option_STM_Bermuda = pelbelixPINVOKE.QCVD_Option_STM_Bermuda_get();
  /// <summary>
  /// Option OUT repeats Shou, Gu, Fen and Zhang.
  /// </summary>
  public static readonly char QCVD_Option_OUT_Shou = pelbelixPINVOKE.QCVD_Option_OUT_Shou_get();
  public static readonly char QCVD_Option_OUT_Gu = pelbelixPINVOKE.QCVD_Option_OUT_Gu_get();
  public static readonly char QCVD_Option_OUT_Fen = pelbelixPINVOKE.QCVD_Option_OUT_Fen_get();
  public static readonly char QCVD_Option_OUT_Zhang = pelbelixPINVOKE.QCVD_Option_OUT_Zhang_get();
  /// <summary>
  /// Option PT repeats Net and Gross.
  /// </summary>
  public static readonly char QCVD_Option_PT_Net = pelbelixPINVOKE.QCVD_Option_PT_Net_get();
  public static readonly char QCVD_Option_PT_Gross = pelbelixPINVOKE.QCVD_Option_PT_Gross_get();
  /// <summary>
  /// The OC codes keep their abbreviated names as they stand.
  /// </summary>
  public static readonly char QCVD_Option_OC_DQSB = pelbelixPINVOKE.QCVD_Option_OC_DQSB_get();
  /// <summary>
  /// OC has twenty members, from DQSB to XJ.
  /// </summary>
  public static readonly char QCVD_Option_OC_HQSB = pelbelixPINVOKE.QCVD_Option_OC_HQSB_get();
  public static readonly char QCVD_Option_OC_DQCKHFH = pelbelixPINVOKE.QCVD_Option_OC_DQCKHFH_get();
  public static readonly char QCVD_Option_OC_DQCKHZYSB = pelbelixPINVOKE.QCVD_Option_OC_DQCKHZYSB_get();
  public static readonly char QCVD_Option_OC_DQCKHKHSB = pelbelixPINVOKE.QCVD_Option_OC_DQCKHKHSB_get();
  public static readonly char QCVD_Option_OC_ZH = pelbelixPINVOKE.QCVD_Option_OC_ZH_get();
  /// <summary>
  /// QCVD_Option_OC_CF is an OC member, separate from the QCVD_Option_CF_* group declared after
  /// this one.
  /// </summary>
  public static readonly char QCVD_Option_OC_CF = pelbelixPINVOKE.QCVD_Option_OC_CF_get();
  public static readonly char QCVD_Option_OC_PC = pelbelixPINVOKE.QCVD_Option_OC_PC_get();
  public static readonly char QCVD_Option_OC_XQ = pelbelixPINVOKE.QCVD_Option_OC_XQ_get();
  public static readonly char QCVD_Option_OC_HYCCTZ = pelbelixPINVOKE.QCVD_Option_OC_HYCCTZ_get();
  public static readonly char QCVD_Option_OC_KC = pelbelixPINVOKE.QCVD_Option_OC_KC_get();
  public static readonly char QCVD_Option_OC_CZSBFH = pelbelixPINVOKE.QCVD_Option_OC_CZSBFH_get();
  public static readonly char QCVD_Option_OC_CZSBCL = pelbelixPINVOKE.QCVD_Option_OC_CZSBCL_get();
  public static readonly char QCVD_Option_OC_JSTZ = pelbelixPINVOKE.QCVD_Option_OC_JSTZ_get();
  public static readonly char QCVD_Option_OC_JS = pelbelixPINVOKE.QCVD_Option_OC_JS_get();
  public static readonly char QCVD_Option_OC_SD = pelbelixPINVOKE.QCVD_Option_OC_SD_get();
  public static readonly char QCVD_Option_OC_BZJYECX = pelbelixPINVOKE.QCVD_Option_OC_BZJYECX_get();
  public static readonly char QCVD_Option_OC_FJYBDXX = pelbelixPINVOKE.QCVD_Option_OC_FJYBDXX_get();
  public static readonly char QCVD_Option_OC_ZHXQ = pelbelixPINVOKE.QCVD_Option_OC_ZHXQ_get();
  public static readonly char QCVD_Option_OC_XJ = pelbelixPINVOKE.QCVD_Option_OC_XJ_get();
  /// <summary>
  /// CF has three members: Order, Cancel and Modify.
  /// </summary>
  public static readonly char QCVD_Option_CF_Order = pelbelixPINVOKE.QCVD_Option_CF_Order_get();
  public static readonly char QCVD_Option_CF_Cancel = pelbelixPINVOKE.QCVD_Option_CF_Cancel_get();
  public static readonly char QCVD_Option_CF_Modify = pelbelixPINVOKE.QCVD_Option_CF_Modify_get();
  /// <summary>
  /// The BLANK members in these groups are their own codes, not an empty or default value.
  /// </summary>
  public static readonly char QCVD_IsProfit_BLANK = pelbelixPINVOKE.QCVD_IsProfit_BLANK_get();
  /// <summary>
  /// IsProfit has three members, BLANK, PROFIT and LOSS, and no copies.
  /// </summary>
  public static readonly char QCVD_IsProfit_PROFIT = pelbelixPINVOKE.QCVD_IsProfit_PROFIT_get();
  public static readonly char QCVD_IsProfit_LOSS = pelbelixPINVOKE.QCVD_IsProfit_LOSS_get();
  /// <summary>
  /// IsVIE has three members: BLANK, NONEXIST and EXIST.
  /// </summary>
  public static readonly char QCVD_IsVIE_BLANK = pelbelixPINVOKE.QCVD_IsVIE_BLANK_get();
  public static readonly char QCVD_IsVIE_NONEXIST = pelbelixPINVOKE.QCVD_IsVIE_NONEXIST_get();
  public static readonly char QCVD_IsVIE_EXIST = pelbelixPINVOKE.QCVD_IsVIE_EXIST_get();
  /// <summary>
  /// VoteRightDiff has two members, NONEXIST and EXIST, and no BLANK member.
  /// </summary>
  public static readonly char QCVD_VoteRightDiff_NONEXIST = pelbelixPINVOKE.QCVD_VoteRightDiff_NONEXIST_get();
  public static readonly char QCVD_VoteRightDiff_EXIST = pelbelixPINVOKE.QCVD_VoteRightDiff_EXIST_get();
  /// <summary>
  /// IsReg has two members, NO and YES.
  /// </summary>
  public static readonly char QCVD_IsReg_NO = pelbelixPINVOKE.QCVD_IsReg_NO_get();
  public static readonly char QCVD_IsReg_YES = pelbelixPINVOKE.QCVD_IsReg_YES_get();
  /// <summary>
  /// IndexType has two members, INDUSTRY and CONCEPTION.
  /// </summary>
  public static readonly char QCVD_IndexType_INDUSTRY = pelbelixPINVOKE.QCVD_IndexType_INDUSTRY_get();
  public static readonly char QCVD_IndexType_CONCEPTION = pelbelixPINVOKE.QCVD_IndexType_CONCEPTION_get();
  /// <summary>
  /// SU has two members, No and Yes, in mixed case, unlike IsReg and STANDARD.
  /// </summary>
  public static readonly char QCVD_SU_No = pelbelixPINVOKE.QCVD_SU_No_get();
  public static readonly char QCVD_SU_Yes = pelbelixPINVOKE.QCVD_SU_Yes_get();
  /// <summary>
  /// IT has four members: WD_Global, ZJH_2012, SW_2021 and CITICS. The digits are part of the
  /// names, not separate values.
  /// </summary>
  public static readonly char QCVD_IT_WD_Global = pelbelixPINVOKE.QCVD_IT_WD_Global_get();
  public static readonly char QCVD_IT_ZJH_2012 = pelbelixPINVOKE.QCVD_IT_ZJH_2012_get();
  public static readonly char QCVD_IT_SW_2021 = pelbelixPINVOKE.QCVD_IT_SW_2021_get();
  public static readonly char QCVD_IT_CITICS = pelbelixPINVOKE.QCVD_IT_CITICS_get();
  /// <summary>
  /// STT has two members, ST and STARST.
  /// </summary>
  public static readonly char QCVD_STT_ST = pelbelixPINVOKE.QCVD_STT_ST_get();
  public static readonly char QCVD_STT_STARST = pelbelixPINVOKE.QCVD_STT_STARST_get();
  /// <summary>
  /// ETT has two members, Esg and EsgTail.
  /// </summary>
  public static readonly char QCVD_ETT_Esg = pelbelixPINVOKE.QCVD_ETT_Esg_get();
  public static readonly char QCVD_ETT_EsgTail = pelbelixPINVOKE.QCVD_ETT_EsgTail_get();
  /// <summary>
  /// QLS has two members, PARTXT and ALL.
  /// </summary>
  public static readonly char QCVD_QLS_PARTXT = pelbelixPINVOKE.QCVD_QLS_PARTXT_get();
  public static readonly char QCVD_QLS_ALL = pelbelixPINVOKE.QCVD_QLS_ALL_get();
  /// <summary>
  /// This is an int size, not a char code. Size arrays from it rather than from a literal, so they
  /// stay in step with the native library.
  /// </summary>
  public static readonly int CONST_FIRSTLEVELVOLUMEARRAYSIZE = pelbelixPINVOKE.CONST_FIRSTLEVELVOLUMEARRAYSIZE_get();

  /// <summary>
  /// Reply/push ids of the sector-data callbacks (QCVD_RA_*), the keys CQCMarketSectorHandler passes on.
  /// </summary>
  public static readonly int QCVD_RA_RspConceptionIndexMinK = pelbelixPINVOKE.QCVD_RA_RspConceptionIndexMinK_get();
  /// <summary>
  /// The RA ids are ints. A switch can still test them through case guards such as case int id when
  /// id == pelbelix.QCVD_RA_RspUserLogin. Nothing shown proves the ids are distinct, so a
  /// Dictionary built from them with Add throws ArgumentException if two share a value.
  /// </summary>
  public static readonly int QCVD_RA_RspIndustryIndexMinK = pelbelixPINVOKE.QCVD_RA_RspIndustryIndexMinK_get();
  /// <summary>
  /// The Inquiry ids come in sets for conception, industry and region, covering code lists,
  /// constituents and data or info, plus RspInquiryStockDayQuotation.
  /// </summary>
  public static readonly int QCVD_RA_RspInquiryConceptionCodeList = pelbelixPINVOKE.QCVD_RA_RspInquiryConceptionCodeList_get();
  public static readonly int QCVD_RA_RspInquiryConceptionConstituents = pelbelixPINVOKE.QCVD_RA_RspInquiryConceptionConstituents_get();
  public static readonly int QCVD_RA_RspInquiryConceptionData = pelbelixPINVOKE.QCVD_RA_RspInquiryConceptionData_get();
  public static readonly int QCVD_RA_RspInquiryIndustryCodeList = pelbelixPINVOKE.QCVD_RA_RspInquiryIndustryCodeList_get();
  public static readonly int QCVD_RA_RspInquiryIndustryConstituents = pelbelixPINVOKE.QCVD_RA_RspInquiryIndustryConstituents_get();
  public static readonly int QCVD_RA_RspInquiryIndustryInfo = pelbelixPINVOKE.QCVD_RA_RspInquiryIndustryInfo_get();
  public static readonly int QCVD_RA_RspInquiryRegionCodeList = pelbelixPINVOKE.QCVD_RA_RspInquiryRegionCodeList_get();
  public static readonly int QCVD_RA_RspInquiryRegionConstituents = pelbelixPINVOKE.QCVD_RA_RspInquiryRegionConstituents_get();
  public static readonly int QCVD_RA_RspInquiryRegionInfo = pelbelixPINVOKE.QCVD_RA_RspInquiryRegionInfo_get();
  public static readonly int QCVD_RA_RspInquiryStockDayQuotation = pelbelixPINVOKE.QCVD_RA_RspInquiryStockDayQuotation_get();
  /// <summary>
  /// The RspQry ids run from RspQryAHRelatedSecurities to RspQryWINDIndexDayQuotation; the
  /// ConceptionIndex and IndustryIndex ones come in Down, Hottest and Up TopN sets.
  /// </summary>
  public static readonly int QCVD_RA_RspQryAHRelatedSecurities = pelbelixPINVOKE.QCVD_RA_RspQryAHRelatedSecurities_get();
  public static readonly int QCVD_RA_RspQryAShareByUpDownSection = pelbelixPINVOKE.QCVD_RA_RspQryAShareByUpDownSection_get();
  public static readonly int QCVD_RA_RspQryAShareMDStat = pelbelixPINVOKE.QCVD_RA_RspQryAShareMDStat_get();
  public static readonly int QCVD_RA_RspQryChinaClosedFund = pelbelixPINVOKE.QCVD_RA_RspQryChinaClosedFund_get();
  public static readonly int QCVD_RA_RspQryChinaMutualFundTrackingIndex = pelbelixPINVOKE.QCVD_RA_RspQryChinaMutualFundTrackingIndex_get();
  /// <summary>
  /// The Down, Hottest and Up TopN ids for conception and for industry are six separate fields.
  /// </summary>
  public static readonly int QCVD_RA_RspQryConceptionIndexDownTopNData = pelbelixPINVOKE.QCVD_RA_RspQryConceptionIndexDownTopNData_get();
  public static readonly int QCVD_RA_RspQryConceptionIndexHottestTopNData = pelbelixPINVOKE.QCVD_RA_RspQryConceptionIndexHottestTopNData_get();
  public static readonly int QCVD_RA_RspQryConceptionIndexUpTopNData = pelbelixPINVOKE.QCVD_RA_RspQryConceptionIndexUpTopNData_get();
  public static readonly int QCVD_RA_RspQryIndustryIndexDownTopNData = pelbelixPINVOKE.QCVD_RA_RspQryIndustryIndexDownTopNData_get();
  public static readonly int QCVD_RA_RspQryIndustryIndexHottestTopNData = pelbelixPINVOKE.QCVD_RA_RspQryIndustryIndexHottestTopNData_get();
  public static readonly int QCVD_RA_RspQryIndustryIndexUpTopNData = pelbelixPINVOKE.QCVD_RA_RspQryIndustryIndexUpTopNData_get();
  public static readonly int QCVD_RA_RspQryStockIndexMinKData = pelbelixPINVOKE.QCVD_RA_RspQryStockIndexMinKData_get();
  public static readonly int QCVD_RA_RspQryWINDIndexDayQuotation = pelbelixPINVOKE.QCVD_RA_RspQryWINDIndexDayQuotation_get();
  /// <summary>
  /// RspSub and RspUnSub ids form four pairs: ConceptionIndexData, IndustryIndexData,
  /// RegionIndexData and StockHeaderData.
  /// </summary>
  public static readonly int QCVD_RA_RspSubConceptionIndexData = pelbelixPINVOKE.QCVD_RA_RspSubConceptionIndexData_get();
  public static readonly int QCVD_RA_RspSubIndustryIndexData = pelbelixPINVOKE.QCVD_RA_RspSubIndustryIndexData_get();
  public static readonly int QCVD_RA_RspSubRegionIndexData = pelbelixPINVOKE.QCVD_RA_RspSubRegionIndexData_get();
  public static readonly int QCVD_RA_RspSubStockHeaderData = pelbelixPINVOKE.QCVD_RA_RspSubStockHeaderData_get();
  public static readonly int QCVD_RA_RspUnSubConceptionIndexData = pelbelixPINVOKE.QCVD_RA_RspUnSubConceptionIndexData_get();
  public static readonly int QCVD_RA_RspUnSubIndustryIndexData = pelbelixPINVOKE.QCVD_RA_RspUnSubIndustryIndexData_get();
  public static readonly int QCVD_RA_RspUnSubRegionIndexData = pelbelixPINVOKE.QCVD_RA_RspUnSubRegionIndexData_get();
  public static readonly int QCVD_RA_RspUnSubStockHeaderData = pelbelixPINVOKE.QCVD_RA_RspUnSubStockHeaderData_get();
  /// <summary>
  /// RspUserLogin is the only RA id that names no market-data item.
  /// </summary>
  public static readonly int QCVD_RA_RspUserLogin = pelbelixPINVOKE.QCVD_RA_RspUserLogin_get();
  /// <summary>
  /// The seven Rtn ids, from RtnConceptionIndexDownRankNData to RtnStockIndexData, are the RA ids
  /// whose names start with Rtn rather than Rsp.
  /// </summary>
  public static readonly int QCVD_RA_RtnConceptionIndexDownRankNData = pelbelixPINVOKE.QCVD_RA_RtnConceptionIndexDownRankNData_get();
  public static readonly int QCVD_RA_RtnConceptionIndexUpRankNData = pelbelixPINVOKE.QCVD_RA_RtnConceptionIndexUpRankNData_get();
  public static readonly int QCVD_RA_RtnConceptionIndexUpperLimitRankNData = pelbelixPINVOKE.QCVD_RA_RtnConceptionIndexUpperLimitRankNData_get();
  public static readonly int QCVD_RA_RtnIndustryIndexDownRankNData = pelbelixPINVOKE.QCVD_RA_RtnIndustryIndexDownRankNData_get();
  public static readonly int QCVD_RA_RtnIndustryIndexUpRankNData = pelbelixPINVOKE.QCVD_RA_RtnIndustryIndexUpRankNData_get();
  public static readonly int QCVD_RA_RtnIndustryIndexUpperLimitRankNData = pelbelixPINVOKE.QCVD_RA_RtnIndustryIndexUpperLimitRankNData_get();
  /// <summary>
  /// RtnStockIndexData is the last field of the class. Initialization reads it after every field
  /// above, so a failure in an earlier getter leaves it unread.
  /// </summary>
  public static readonly int QCVD_RA_RtnStockIndexData = pelbelixPINVOKE.QCVD_RA_RtnStockIndexData_get();
}

}
