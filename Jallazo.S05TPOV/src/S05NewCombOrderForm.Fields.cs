/*
 * Holds the per-instance state and the controls of S05NewCombOrderForm, an XtraForm partial that
 * acts both as an IS05EditView for S05Presenter and as an IStockMaxOrderQueryView for
 * StockMaxOrderQueryPresenter, so every method in its other partials shares these fields. The
 * first region keeps the order being edited, the target instrument, a label built in code, a
 * managed list, a position key, the config object, a help-window reference and several bool flags,
 * and it binds one native user32 call. The fields after it are DevExpress tab pages, layout
 * controls, editors, grids and labels, mostly declared in blocks of one tab page each. None of
 * those control fields has an initializer, so each stays null until something assigns it, and any
 * member that touches one earlier throws NullReferenceException.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.SharedControls;

namespace Jallazo.S05TPOV
{
    /// <summary>
    /// S05新建拆单交易窗口
    /// </summary>
    public partial class S05NewCombOrderForm : XtraForm, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        #region Private Fields & Ctors

        //当前正在编辑的订单
        private S05CombOrderData mEditingOrder;

        //目标标的
        private AppInstrumentData mTargetSecurity;

        //目标标的的行情信息(名称.代码); 设计器中没有布局它的代码
        private LabelControl marketInfoControl = new LabelControl();

        //可管理的列表数据
        private List<UserGMarketData> ManageList;
        //获取当前账号情况的key
        private string CurrentpostionKey;
        /// <summary>
        /// Initialized to false, which is the value a bool field would get anyway, so the
        /// initializer only makes the start state explicit; as an instance field it keeps its value
        /// across calls for the life of the form rather than being reset per operation.
        /// </summary>
        private bool continsMoreInverst = false;
        /// <summary>
        /// Starts false like the flag above it; the two are independent, so setting one never
        /// changes the other.
        /// </summary>
        private bool continsMoreShareHolder = false;

        // 配置参数
        private S05ComborderCfg Cfg;
        /// <summary>
        /// Has no initializer, so it is null until some member of the form assigns a HelpWebForm to
        /// it; code that uses it has to create or check it first.
        /// </summary>
        private HelpWebForm webFrm;

        // 是否获取为最新价格
        private bool isGetLastPrice = false;
        /// <summary>
        /// P/Invoke binding to the Win32 GetWindowLong export in user32.dll: hWnd is a native
        /// window handle, such as a control's Handle, and index selects which 32-bit window value
        /// to read, for example the style bits; the value comes back as a plain int. Being private
        /// static extern, it has no managed body and only this class can call it. The native
        /// function returns 0 on failure instead of throwing, so a caller cannot tell a failed read
        /// from a stored zero without asking Win32 for the last error.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int index);       

        #endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// BindingSource fields sit between a data source and the controls bound to them and track
        /// the current item; this one and the three that follow are separate instances, so changing
        /// the current item in one does not move the others.
        /// </summary>
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private System.Windows.Forms.BindingSource gBasketItemDataBindingSource;
        private System.Windows.Forms.BindingSource BasketItemDataUserBingdingSource;
        /// <summary>
        /// A single shared OpenFileDialog instance, so whatever filter and folder it was last shown
        /// with carry over to the next time it is shown.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingSource appUserGMarketBindingSource;
        /// <summary>
        /// A ComboBoxEdit together with its layout item and two spacers; in a DevExpress
        /// LayoutControl a control is placed only through a LayoutControlItem, and EmptySpaceItems
        /// fill the cells that have no control.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        /// <summary>
        /// Block for ICEPage: a TabNavigationPage with its own LayoutControl, a minimum-volume
        /// SpinEdit, start and end TimeEdits, a frequency SpinEdit, two buttons, price-type and
        /// volume-type combos, and the LayoutControlGroup that holds their items.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage ICEPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume;
        private DevExpress.XtraEditors.TimeEdit timeICEStart;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd;
        private DevExpress.XtraEditors.SpinEdit spinICEFreq;
        /// <summary>
        /// The cancel button keeps the misspelled name Cancle, as the other pages' cancel buttons
        /// do, so a search for "Cancel" will not find any of them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton paceICECancleOrder;
        private DevExpress.XtraEditors.SimpleButton paceICEOrderBtn;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEVolumeType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Block for vwapplusPage; unlike the TWAPPLUS page below, it pairs DateEdits with
        /// TimeEdits for both start and end, so this page's date and time parts come from separate
        /// editors.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapplusPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSEnd;
        private DevExpress.XtraEditors.SpinEdit spinVWAPPLUSFreq;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSStart;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSEnd;
        private DevExpress.XtraEditors.SimpleButton VWAPPLUSCancleBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceVWAPPLUSOrderBtn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        /// <summary>
        /// Layout items 52 to 58 and emptySpaceItem24 place the vwapplus editors inside
        /// layoutControlGroup8.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        /// <summary>
        /// Block for TWAPPLUSPage: only TimeEdits for start and end, one frequency SpinEdit and an
        /// order button and a cancel button, laid out by layoutControl3 through
        /// layoutControlGroup7.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPPLUSPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TimeEdit timeTWAPPLUSStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPPLUSEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPPLUSFreq;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPPLUSCancleBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPPLUSOrderBtn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        /// <summary>
        /// Block for tabNavigationPage2, whose editors carry the TWAPOV prefix: a depth combo,
        /// ratio and frequency SpinEdits, start and end TimeEdits and two buttons, arranged by
        /// layoutControl2 and layoutControlGroup6.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTWAPOVDepth;
        private DevExpress.XtraEditors.SpinEdit spinTWAPOVRatio;
        private DevExpress.XtraEditors.SpinEdit spinTWAPOVFreq;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPCancleBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPOVOrderBtn;
        private DevExpress.XtraEditors.TimeEdit timeTWAPOVStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPOVEnd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// Block for vwapPage, laid out by lytVWAP; like the vwapplus page it declares DateEdits
        /// next to its TimeEdits for start and end.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapPage;
        private DevExpress.XtraLayout.LayoutControl lytVWAP;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// The cancel button here is btn_Cancle3 rather than a VWAP-prefixed name, so it is found
        /// by that name only.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_Cancle3;
        private DevExpress.XtraEditors.DateEdit dateVWAPEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPStart;
        private DevExpress.XtraEditors.SpinEdit spinVWAPFreq;
        private DevExpress.XtraEditors.SimpleButton PlaceVWAPOrderBtn;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPVolumeType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Block for twapPage, laid out by lytTWAP, with time range, frequency, price-type and
        /// volume-type inputs.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage twapPage;
        private DevExpress.XtraLayout.LayoutControl lytTWAP;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TimeEdit timeTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPFreq;
        /// <summary>
        /// simpleButton2 sits among the twapPage controls but keeps a generic name, unlike
        /// PlaceTWAPOrderBtn beside it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPOrderBtn;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        /// <summary>
        /// lcTwapInterTime is a LayoutControlItem, not an editor; the editor itself would be
        /// whatever control the item hosts.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcTwapInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        /// <summary>
        /// Block for tpovPage, laid out by lytTPOV, with frequency and ratio SpinEdits, a depth
        /// combo and order and cancel buttons; Root is the LayoutControlGroup declared in the same
        /// run of fields.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpovPage;
        private DevExpress.XtraLayout.LayoutControl lytTPOV;
        private DevExpress.XtraEditors.SimpleButton btn_TPOVCancle;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq;
        private DevExpress.XtraEditors.SimpleButton PlaceTPOVOrderBtn;
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTPOVDepth;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// PPLUSStart is a TabPane, the DevExpress container that holds TabNavigationPage pages,
        /// even though its name reads like a page or an editor.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane PPLUSStart;
        /// <summary>
        /// Block for tabNavigationPage1: a GridControl with the gr_User GridView and four columns,
        /// a combo and a button, arranged by layoutControl1 and layoutControlGroup5.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gr_User;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// gr_UerDirtction is a GridColumn of gr_User; the name is spelled this way, so bindings
        /// and searches must match it exactly.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gr_UerDirtction;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.ComboBoxEdit cb_User;
        private DevExpress.XtraEditors.SimpleButton btn_User;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        /// <summary>
        /// gridView1 is a separate GridView from gr_User; a GridControl can own several views, but
        /// only its MainView is shown by default.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Block for basketPage, laid out by lytBasket: a CheckEdit, an import button, a direction
        /// RadioGroup and the gridControlGBasketItem grid with exchange, stock, volume, direction,
        /// spin and begin/end time columns.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage basketPage;
        private DevExpress.XtraLayout.LayoutControl lytBasket;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton btn_Import;
        private DevExpress.XtraEditors.RadioGroup rg_Direction;
        private DevExpress.XtraGrid.GridControl gridControlGBasketItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGBasketItem;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeID;
        private DevExpress.XtraGrid.Columns.GridColumn colStockID;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Dirtction;
        /// <summary>
        /// Repository items are DevExpress in-place editors that grid columns use when a cell is
        /// edited; the combo, text and two time repository items are declared beside the columns
        /// they sit between.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Spin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gr_BeginTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gr_EndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        /// <summary>
        /// A combo and a management button for baskets, placed by layout items 20 to 29 in
        /// layoutControlGroup4.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_allBasket;
        private DevExpress.XtraEditors.SimpleButton btn_manageBasket;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        /// <summary>
        /// gridView2 is another GridView not named after any grid control, like gridView1 above.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Block for sglStockPage, laid out by lytCommon: shareholder and investor combos, a
        /// max-order label and a second label, a volume SpinEdit and a direction RadioGroup.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage sglStockPage;
        private DevExpress.XtraLayout.LayoutControl lytCommon;
        private DevExpress.XtraEditors.ComboBoxEdit cmbShareHolder;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
        private DevExpress.XtraEditors.LabelControl lbl_MaxOrder;
        private DevExpress.XtraEditors.LabelControl lblKePing;
        private DevExpress.XtraEditors.SpinEdit spinVolume;
        private DevExpress.XtraEditors.RadioGroup rdDirection;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        /// <summary>
        /// targetStocksTabPanel is the form's second TabPane, so the tab pages above can belong to
        /// either pane; each page lives in exactly one.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane targetStocksTabPanel;
        /// <summary>
        /// These two RadioGroups and the ICE max-volume and price-tick SpinEdits come after the
        /// page blocks, so they are grouped by when they were added, not by page.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_InterTimeType;
        private DevExpress.XtraEditors.RadioGroup rg_VolumeType;
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// TWAP limit-price inputs: a limit-type combo, up and down prices as TextEdits and a ratio
        /// SpinEdit. TextEdits hold text, so unlike a SpinEdit their values must be parsed before
        /// use as numbers, and nothing at the control level limits their range.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbLimitPriceTypeTWAP;
        private DevExpress.XtraEditors.TextEdit txtTWAPDOWNPrice;
        private DevExpress.XtraEditors.TextEdit txtTWAPUPPrice;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        /// <summary>
        /// The TPOV counterpart of the TWAP limit-price set, again with TextEdits for the up and
        /// down prices.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbLimitPriceTypeTPOV;
        private DevExpress.XtraEditors.TextEdit txtTPOVUPPrice;
        private DevExpress.XtraEditors.TextEdit txtTPOVDOWNPrice;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio;
        /// <summary>
        /// lciTPOV_UP and LciTPOV_Down differ in the case of their prefix; C# names are
        /// case-sensitive, so each must be written exactly.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem lciTPOV_UP;
        private DevExpress.XtraLayout.LayoutControlItem LciTPOV_Down;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        /// <summary>
        /// The VWAP counterpart of the same limit-price set: combo, up and down TextEdits and a
        /// ratio SpinEdit.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbLimitPriceTypeVWAP;
        private DevExpress.XtraEditors.TextEdit txtVWAPUPPrice;
        private DevExpress.XtraEditors.TextEdit txtVWAPDOWNPrice;
        private DevExpress.XtraEditors.SpinEdit spVWAPRatio;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Layout items for the TPOV tip labels; a LayoutControlItem can be hidden with
        /// LayoutVisibility from the imported XtraLayout.Utils namespace, which hides its control
        /// and lets the layout close the gap.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem LciTPOVTIP_Down;
        private DevExpress.XtraLayout.LayoutControlItem LciTPOVTIP_UP;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        /// <summary>
        /// lueSecurity is the only control here whose type is not a DevExpress or Windows Forms
        /// class; layoutControlItem1 is declared right after it.
        /// </summary>
        private SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// A retry-count SpinEdit for TWAP, matched by spVWAPErroNum for VWAP a few lines further
        /// down.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spTWAPErroNum;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spVWAPErroNum;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        /// <summary>
        /// Try-error type combos for TWAP and VWAP, then radio-type combos with tip labels for
        /// TWAP, VWAP and ICE; each radio-type combo has its own tip label, so changing one page's
        /// option does not touch the others.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapTryErroType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapTryErroType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType;
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// Block for TwapAddPage: layoutControl6 and its root layoutControlGroup10, time range,
        /// frequency, price type, limit-price type with up and down TextEdits, radio type with
        /// ratio and tip, and the labels beside them.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage TwapAddPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLimitPriceTypeTWAPAdd;
        private DevExpress.XtraEditors.TextEdit txtTWAPAddUPPrice;
        private DevExpress.XtraEditors.TextEdit txtTWAPAddDOWNPrice;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        /// <summary>
        /// The remaining-volume trade-type combo and the max and min volume inputs; the volumes are
        /// TextEdits, so they arrive as text and need parsing and range checks before use.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private DevExpress.XtraEditors.TextEdit teTwapAddMaxVol;
        private DevExpress.XtraEditors.TextEdit teTwapAddMinVol;
        /// <summary>
        /// Order and cancel buttons for TwapAddPage, with the spacers and layout items that place
        /// them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPAddCancleBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPAddOrderBtn;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        /// <summary>
        /// cbTwapAddVolumeType is a different field from cbeTWAPAddVolumeType further down; the
        /// names differ only in prefix and case, so they are easy to mix up.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddVolumeType;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        /// <summary>
        /// One default button per page for TWAP, VWAP, Iceberg and TWAPAdd, each with its own
        /// layout item, so each page has its own button rather than sharing one.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_TWAPDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraEditors.SimpleButton btn_VWAPDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.SimpleButton btn_IcebergDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.SimpleButton btn_TWAPAddDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        /// <summary>
        /// cbeTWAPAddVolumeType, the second of the two similarly named TWAPAdd volume-type combos,
        /// is placed through the layout items declared next to it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTWAPAddVolumeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        /// <summary>
        /// Four EmptySpaceItems that only fill layout cells; they host no control, so removing one
        /// reflows the layout without losing an input.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        /// <summary>
        /// Named layout items for the TWAP page's radio type, float, percent, type and up/down
        /// price rows with their tips; because they have names, code can reach a row's layout cell
        /// directly instead of its editor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem LciDFloatTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem LciTwap_UP;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapTip_Up;
        private DevExpress.XtraLayout.LayoutControlItem LciTwap_Down;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapTip_Down;
        private DevExpress.XtraEditors.LabelControl lblTwap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        /// <summary>
        /// The VWAP counterparts of the TWAP layout items above, one for each row and tip, ending
        /// with the lblVwap label and its item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem LciVWAP;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPDFloatTip;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPType;
        private DevExpress.XtraLayout.LayoutControlItem LciVwap_UP;
        private DevExpress.XtraLayout.LayoutControlItem LciVwapTip_Up;
        private DevExpress.XtraLayout.LayoutControlItem LciVwap_Down;
        private DevExpress.XtraLayout.LayoutControlItem LciVwapTip_Down;
        private DevExpress.XtraEditors.LabelControl lblVwap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        /// <summary>
        /// TWAPAdd counterparts; LicTwapAdd_Down uses the prefix Lic where its siblings use Lci, so
        /// a search by the Lci prefix misses it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPAddRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddDFloatTip;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPAddType;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAdd_UP;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddTip_Up;
        private DevExpress.XtraLayout.LayoutControlItem LicTwapAdd_Down;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddTip_Down;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        /// <summary>
        /// Layout items for the ICE minimum and maximum volume editors; hiding an item also hides
        /// the SpinEdit it hosts.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMinVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMaxVolume;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        /// <summary>
        /// lcTryErroTip is a layout item for a try-error tip; the VWAP one, lciVwapTryErroTip, is
        /// declared further down with a different prefix.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcTryErroTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        /// <summary>
        /// POV labels lblPOV1 and lblPOV2 with their layout items, separated by labelControl34.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblPOV1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraEditors.LabelControl lblPOV2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        /// <summary>
        /// lblTwap1 to lblTwap3 are declared in reverse order, with items 122 to 124 after them;
        /// field order has no effect on layout order.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTwap3;
        private DevExpress.XtraEditors.LabelControl lblTwap2;
        private DevExpress.XtraEditors.LabelControl lblTwap1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem lciVwapTryErroTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        /// <summary>
        /// lblVWAP1 to lblVWAP4 are also declared in reverse, each with one of items 125 to 128.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblVWAP4;
        private DevExpress.XtraEditors.LabelControl lblVWAP3;
        private DevExpress.XtraEditors.LabelControl lblVWAP2;
        private DevExpress.XtraEditors.LabelControl lblVWAP1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        /// <summary>
        /// lc_IntertTime is spelled this way and differs from lcTwapInterTime above; both are
        /// LayoutControlItems.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lc_IntertTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        /// <summary>
        /// lblICE1 to lblICE4 are LabelControls, but lblIceBerg1, declared next, is a
        /// LayoutControlItem despite its lbl prefix.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblICE4;
        private DevExpress.XtraEditors.LabelControl lblICE3;
        private DevExpress.XtraEditors.LabelControl lblICE2;
        private DevExpress.XtraEditors.LabelControl lblICE1;
        private DevExpress.XtraLayout.LayoutControlItem lblIceBerg1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        /// <summary>
        /// TWAPAdd labels, including lblTWAPAddss next to the numbered ones; each is its own
        /// LabelControl with no shared text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTWAPAdd4;
        private DevExpress.XtraEditors.LabelControl lblTWAPAddss;
        private DevExpress.XtraEditors.LabelControl lblTWAPAdd3;
        private DevExpress.XtraEditors.LabelControl lblTWAPAdd2;
        private DevExpress.XtraEditors.LabelControl lblTWAPAdd1;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem135;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem136;
        /// <summary>
        /// Interval combos for TWAP, VWAP and TWAPAdd, each with its own layout item; they are
        /// ComboBoxEdits, so the chosen value is whatever entry the list holds, not a free number.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraEditors.ComboBoxEdit cbeVwapInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem137;
        /// <summary>
        /// The last three labels and their layout items, with 40 declared after 41 and 42 last;
        /// field order here is only declaration order.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem139;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem138;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        /// <summary>
        /// Last declared field; like the other controls it has no initializer and is null until
        /// assigned.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem140;
    }
}
