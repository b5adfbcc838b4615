/*
 * Holds the state of a credit trading window: cached credit data, the DevExpress layout, tab,
 * editor and grid controls, the presenter the view forwards to, and a few private helper
 * properties. Two lookup properties read the current selection from the two security lookup
 * editors and cast it to AppCreditSecurityData, so those editors must be filled with objects of
 * that type. The CurViewType property keeps its backing field and Global.CurViewType in step on
 * every assignment. The CurrentNodeID property holds a node id as a plain string with no checks.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {


        /// <summary>
        /// These list references start as null, not as empty lists. Reading Count or iterating
        /// before they are assigned throws NullReferenceException.
        /// </summary>
        private List<AppCreditRealTimeCreditInfoData> m_CreditRealTimeInfo;
        /// <summary>
        /// Kept apart from m_CreditRealTimeInfo because it holds a different element type, so
        /// filling one list leaves the other null until it is set too.
        /// </summary>
        private List<AppCreditInvestorCreditInfoData> m_CreditInfo;
        /// <summary>
        /// These single references also start as null. m_TargetDebt and m_TargetRepaySecurityDebt
        /// are separate fields, so setting one leaves the other unchanged.
        /// </summary>
        private AppCreditInvestorCreditInterestRateData m_CreditRate;

        private IContainer components;
        /// <summary>
        /// A LayoutControl sizes and places its hosted controls through LayoutControlItem slots
        /// under a LayoutControlGroup root. The EmptySpaceItem fields only take up room in that
        /// layout.
        /// </summary>
        private LayoutControl lytCreditBuy;
        private LayoutControlGroup Root;
        /// <summary>
        /// A TabPane shows one TabNavigationPage at a time. The TabNavigationPage fields below are
        /// its page objects.
        /// </summary>
        private TabPane debtBuyTabPanel;
        private TabNavigationPage pgDebtBuyPosition;
        private TabNavigationPage pgDebtBuyDebt;
        private TabNavigationPage pgDebtBuyOrder;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnDebtOrderPlace;
        private LayoutControlItem layoutControlItem19;
        /// <summary>
        /// A BindingSource sits between a data list and bound controls. Replacing its DataSource
        /// changes what those controls show without rebinding each control.
        /// </summary>
        private BindingSource appCreditSecurityDataBindingSource;
        private TabNavigationPage pgDebtSellDebt;
        private TabNavigationPage pgAvailableCreditSecurity;
        private CheckEdit chkCreditSell;
        private CheckEdit chkCreditBuy;
        private LayoutControlItem lciCreditBuy;
        private LayoutControlItem lciCreditSell;
        private CheckEdit chkBuySecurityRepaySecurity;
        private CheckEdit chkDirectRepaySecurity;
        private CheckEdit chkSellSecurityRepayMoney;
        private CheckEdit chkDirectRepayMoney;
        private LayoutControlItem lciDirectRepayMoney;
        private LayoutControlItem lciDirectRepaySecurity;
        private LayoutControlItem lciSellSecurityRepayMoney;
        private LayoutControlItem lciBuySecurityRepaySecurity;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// This XtraTabControl is a separate tab host from the TabPane above. Its pages are the
        /// XtraTabPage fields, and each page holds its own LayoutControl.
        /// </summary>
        private XtraTabControl creditActionTabControl;
        private XtraTabPage pgCreditBuySell;
        private LayoutControl lytCreditBuySell;
        private LabelControl lblRate;
        private LabelControl lblAvailableVolume;
        /// <summary>
        /// SpinEdit controls hold numeric values with spin buttons, unlike the TextEdit fields,
        /// which hold free text.
        /// </summary>
        private SpinEdit spinVolume;
        private SpinEdit spinPrice;
        /// <summary>
        /// A ComboBoxEdit offers a drop-down list of items, and its edit value is the chosen item.
        /// </summary>
        private ComboBoxEdit cmbPriceType;
        private LayoutControlGroup lcgRongZiMaiMai;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem lciDebtOrderPrice;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private XtraTabPage pgRepayMoney;
        private LayoutControlItem layoutControlItem27;
        private LayoutControl lytRepayMoney;
        private LayoutControlGroup lcgZhiJieHuanKuanHuanQuan;
        private LabelControl lblRepayMoneyCacheDebt;
        private CheckEdit chkRepayMoneyZhiDing;
        private CheckEdit chkRepayMoneyAuto;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem lciRepayMoneyAuto;
        private LayoutControlItem lciRepayMoneyZhiDing;
        private LayoutControlItem lciRepayMoneyCachDebt;
        private TextEdit textRepayMoneyVolume;
        private ComboBoxEdit cmbRepayMoneySeucrityDebt;
        private LayoutControlItem lciRepayMoneySeucrityDebt;
        private LayoutControlItem lciRepayMoneyVolume;
        private EmptySpaceItem emptySpaceItem5;
        private LabelControl lblRepayMoneyAvailableVolume;
        private LayoutControlItem lciRepayMoneyAvailableVolume;
        private LayoutControl lytCreditAsset;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl lblHeJi_ZongZiChan;
        private LabelControl lblHeJi_JingZiChan;
        private LabelControl lblHeJi_ZongFuZhai;
        private LabelControl lblHeJi_KeYongZiJin;
        private LabelControl lblHeJi_WeiChiDanBao;
        private LabelControl lblHeJi_ZhengQuanShiZhi;
        private LabelControl lblHeJi_KeYongBaoZhengJin;
        private LabelControl lblLiangRong_ErDu;
        private LayoutControlItem layoutControlItem8;
        private LabelControl lblLiangRong_ShengYuErDu;
        private LabelControl lblLiangRong_RongZiFuZhai;
        private LabelControl lblLiangRong_RongZiYingKui;
        private LabelControl lblLiangRong_RongQuanFuZhai;
        private LabelControl lblLiangRong_RongQuanYingKui;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private XtraTabPage pgRepaySecurity;
        private LayoutControl lytRepaySecurity;
        private ComboBoxEdit cmbRepaySecurity_BaoJia;
        private ComboBoxEdit cmbRepaySecurity_MaiChu;
        private ComboBoxEdit cmbRepaySecurity_FuZhaiLieBiao;
        private LabelControl lblRepaySecurity_FuZhaiXianJin;
        private CheckEdit chkRepaySecurityZhiDing;
        private CheckEdit chkRepaySecurityAuto;
        private SpinEdit spinRepaySecurity_JiaGe;
        private SpinEdit spinRepaySecurity_ShuLiang;
        private LayoutControlGroup lcgMaiQuanChangHuan;
        private LayoutControlItem lciRepaySecurityAuto;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem lciRepaySecurityZhiDing;
        private LayoutControlItem lciRepaySecurity_FuZhaiXianJin;
        private LayoutControlItem lciRepaySecurity_FuZhaiLieBiao;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem lciDebtRepayOrderPrice;
        private LayoutControlItem layoutControlItem36;
        private LabelControl lblRepaySecurity_TiShi;
        private LayoutControlItem lciRepaySecurity_TiShi;
        private CheckEdit chkDanBaoPin;
        private XtraTabPage pgCollateral;
        private LayoutControlItem lciDanBaoPin;
        private LayoutControl lytDanBaoPin;
        private CheckEdit chkDbp_Out;
        private CheckEdit chkDbp_In;
        private LayoutControlGroup lcgDanBaoPin;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItem16;
        private LabelControl lblDbp_SecurityName;
        private LabelControl lblDbp_SecurityPosition;
        private LabelControl lblDbp_SecurityPositionFrozen;
        private TextEdit textDbp_Volume;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem101;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private TabNavigationPage pgCreditTransfer;
        private EmptySpaceItem emptySpaceItem8;
        private SimpleButton btn_BasketSellRepay;
        private LayoutControlItem lci_BasketSellRepay;
        private TabNavigationPage pgCreditBuySecurity;
        private EmptySpaceItem emptySpaceItem9;
        private SimpleButton btn_RepayMoneyRepayAllBtn;
        private LayoutControlItem layoutControlItem17;
        /// <summary>
        /// A RadioGroup exposes a single selected item out of its fixed item list. That suits
        /// mutually exclusive modes better than independent CheckEdit boxes.
        /// </summary>
        private RadioGroup rg_CrtSellType;
        private LayoutControlItem lci_rg_CrtSellType;
        private LabelControl lblLiangRong_rqmcsyje;
        private LayoutControlItem layoutControlItem34;
        private LabelControl lblLiangRong_syldxed;
        private LayoutControlItem layoutControlItem40;
        private LabelControl lblLiangRong_rqmcje;
        private LayoutControlItem layoutControlItem41;
        private EmptySpaceItem emptySpaceItem10;
        private Panel pnl_livingOrder;
        private TabNavigationPage pgLivingOrder;
        /// <summary>
        /// A GridControl draws its data through a GridView. The view is where columns, sorting,
        /// focused rows and row handles live, so row-level code works on the view field, not the
        /// control.
        /// </summary>
        private GridControl gridCrtBrokerSecurity;
        private GridView gridViewCrtBrokerSecurity;
        private GridControl gridCrtPostQuota;
        private GridView gridViewCrtPostQuota;
        private GridControl gridCrtRepayTransfer;
        private GridView gridViewCrtRepayTransfer;
        private GridControl gridCrtSellDebt;
        private GridView gridViewCrtSellDebt;
        private GridControl gridCrtBuyDebt;
        private GridView gridViewCrtBuyDebt;
        private GridControl gridCrtPosition;
        private GridView gridViewCrtPosition;
        private GridControl gridCrtOrder;
        private GridView gridViewCrtOrder;
        private GridControl gridCrtLiveOrder;
        private GridView gridViewCrtLiveOrder;
        private EmptySpaceItem emptySpaceItem11;
        private TabNavigationPage pgRepay;
        private GridControl gridFundTrans;
        private GridView gridViewFundTrans;
        /// <summary>
        /// These GridColumn fields let code address a column by reference instead of looking it up
        /// by field name at run time.
        /// </summary>
        private GridColumn colOrderInvestor;
        private GridColumn colType;
        private GridColumn colLimitPrice;
        private GridColumn colVolumeTotalOriginal;
        private GridColumn colStatusMsg;
        /// <summary>
        /// A second BindingSource, so this data list can be swapped without disturbing what
        /// appCreditSecurityDataBindingSource feeds.
        /// </summary>
        private BindingSource appCreditTransfundDataBingdingSouce;
        private LabelControl lblTradingDay;
        private LayoutControlItem layoutControlItem43;
        private RadioGroup rg_RpySecy_PutongZhuanxiang;
        private LayoutControlItem lciRpySecy_PutongZhuanxiang;
        private LabelControl lblRpySecy_HebingFuzaiShuliang;
        private LayoutControlItem lciRpySecy_HebingFuzaiShuliang;
        private LabelControl lblRpySecy_HeBingStock;
        private LayoutControlItem lciRpySecy_HeBingStock;
        /// <summary>
        /// Its SelectedData is what LKCreditSecurity reads and casts. Whatever fills this editor
        /// decides whether that cast succeeds.
        /// </summary>
        private SecurityLookupEditor lueSecurity;
        private LayoutControlItem layoutControlItem28;
        /// <summary>
        /// Its SelectedData feeds LKDbpCreditSecurity in the same way, independently of
        /// lueSecurity, so the two editors can hold different selections.
        /// </summary>
        private SecurityLookupEditor lueDbpSecurity;
        private LayoutControlItem layoutControlItem44;
        private GridColumn gridColumn1;
        private EmptySpaceItem emptySpaceItem12;
        private LabelControl lc_batchDBPTransfer;
        private LayoutControlItem layoutControlItem30;
        private LayoutControl layoutControl1;
        private SimpleButton btn_batchDBPTransferOut;
        private SimpleButton btn_batchDBPTransferIn;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private EmptySpaceItem emptySpaceItem13;
        private LabelControl lc_batchRepaySecurity;
        private LayoutControlItem lci_batchRepaySecurity;
        private LayoutControl layoutControl2;
        private SimpleButton btn_batchRepaySecurity;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private EmptySpaceItem emptySpaceItem14;
        private LabelControl lc_BasketCrtBuy;
        private LayoutControlItem lci_BasketCrtBuy;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem49;
        private SimpleButton btn_BasketCrtBuy;
        private LayoutControlItem layoutControlItem50;
        private EmptySpaceItem emptySpaceItem15;
        private CheckEdit ceCombineRepay;
        private CheckEdit ceSingleRepay;
        private LayoutControlItem lciSingleRepay;
        private LayoutControlItem lciCombineRepay;
        private LabelControl labelControl8;
        private LayoutControlItem lciCombineRepayTips;
        private LabelControl lcRepayMoneyZhiDingTips;
        private LayoutControlItem lciRepayMoneyZhiDingTips;
        private LabelControl labelControl1;
        private LayoutControlItem lciRepaySecurityZhiDingTips;
        private LabelControl lc_batchBuyRepaySecurity;
        private LayoutControlItem lci_btn_batchBuyRepaySecurity;
        private SimpleButton btn_batchBuyRepaySecurity;
        private LayoutControlItem layoutControlItem51;
        private SimpleButton btnSecurityTransfer;
        private SimpleButton btnRepay;
        private SimpleButton btnCreditBuySell;
        private LayoutControlItem lciCreditBuySell;
        private LayoutControlItem lciRepay;
        private LayoutControlItem lciSecurityTransfer;
        private EmptySpaceItem emptySpaceItem16;
        private LabelControl lcChangeDisplay;
        private LayoutControlItem layoutControlItem55;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem15;
        private SimpleButton btnCancelLivingOrder;
        private CheckEdit ceCheckOther;
        private CheckEdit ceCheckAll;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem24;
        private SimpleButton btnBasketCreditSell;
        private LayoutControlItem layoutControlItem25;
        private EmptySpaceItem emptySpaceItem17;
        private LabelControl lcSpitVolume;
        private LayoutControlItem lcSpitVolumeTip;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem26;
        private EmptySpaceItem emptySpaceItem18;
        private EmptySpaceItem emptySpaceItem19;
        private LayoutControlItem lciTransferTips;
        private LabelControl labelTransferTips;
        private ComboBoxEdit cbeNode1;
        private LayoutControlItem lciNode1;
        private ComboBoxEdit cbeNode2;
        private LayoutControlItem lciNode2;
        /// <summary>
        /// Five instances of the same CreditAssetControl type, held in separate fields so each can
        /// be addressed on its own.
        /// </summary>
        private CreditAssetControl creditAssetControl1;
        private CreditAssetControl creditAssetControl2;
        private CreditAssetControl creditAssetControl3;
        private CreditAssetControl creditAssetControl4;
        private CreditAssetControl creditAssetControl5;
        /// <summary>
        /// A plain WinForms Panel. Its child controls move and hide with it.
        /// </summary>
        private Panel pnlCreditAsset;

        /// <summary>
        /// Its type matches the generic argument of ICreditTrdaeView&lt;CreditTradePresenter&gt;.
        /// It stays null until set from outside, so any view code that calls the presenter before
        /// then throws NullReferenceException.
        /// </summary>
        public CreditTradePresenter presenter { get; set; }

        /// <summary>
        /// The setter also copies the value into Global.CurViewType, so code that reads the global
        /// sees the same view type as this form. Writing the backing field curViewType directly
        /// skips that copy and lets the two values drift apart, so assign through this property.
        /// </summary>
        private int CurViewType
        {
            // The getter returns only the backing field and never reads Global.CurViewType. A
            // value written straight into the global is therefore not seen here until this
            // property is set again.
            get
            {
                return curViewType;
            }
            set
            {
                // The field is written first and the global is then copied from it. Both end with
                // the same value, for example 2 and 2 after CurViewType = 2.
                curViewType = value;
                // Each set overwrites the global copy, so it holds whatever value was assigned
                // last through this property or by any other code that writes Global.CurViewType.
                Global.CurViewType = curViewType;
            }
        }

        /// <summary>
        /// Returns the item selected in lueSecurity as credit-security data, or null when nothing
        /// is selected, so callers must test for null first. This is a direct cast, not an "as"
        /// cast, so a selected object of any other type throws InvalidCastException instead of
        /// giving null.
        /// </summary>
        private AppCreditSecurityData LKCreditSecurity
        {
            get
            {
                // Example: with no security picked, SelectedData is null, the cast is skipped and
                // the getter falls through to return null.
                if (lueSecurity.SelectedData != null)
                {
                    // The cast runs only when SelectedData is non-null, so a null never reaches
                    // the cast.
                    return (AppCreditSecurityData)lueSecurity.SelectedData;
                }
                // Callers get null both before any selection is made and after the editor's
                // selection is cleared.
                return null;
            }
        }

        /// <summary>
        /// Same rule as LKCreditSecurity, but read from lueDbpSecurity. It gives null when nothing
        /// is selected and throws InvalidCastException when the selection is not
        /// AppCreditSecurityData.
        /// </summary>
        private AppCreditSecurityData LKDbpCreditSecurity
        {
            get
            {
                // Reads lueDbpSecurity, not lueSecurity, so a selection in one editor never
                // answers for the other.
                if (lueDbpSecurity.SelectedData != null)
                {
                    return (AppCreditSecurityData)lueDbpSecurity.SelectedData;
                }
                // As with LKCreditSecurity, a null result means nothing is selected, not that the
                // lookup failed.
                return null;
            }
        }

        /// <summary>
        /// This private auto-property has no initializer, so it reads null until something assigns
        /// it. Code that compares or sends it must handle the null case.
        /// </summary>
        private string CurrentNodeID { get; set; }
    }
}
