/*
 * Declares the working state and the control fields of a DevExpress user control that serves as
 * the view for two presenters at once, S05Presenter and StockMaxOrderQueryPresenter, as its
 * interface list shows. A few private fields hold the working data: an S05CombOrderData, an
 * AppInstrumentData, a list of UserGMarketData, a string key, two flags and an S05ComborderCfg. No
 * reference-typed one gets a non-null value here, so each stays null until some code assigns it.
 * Most of the remaining fields are editors and layout items grouped by tab page, and most pages
 * carry start and end times, a frequency spin and an order and a cancel button. A public
 * CloseEvent delegate field lets outside code be called back with no arguments, and a
 * GetWindowLong import reads a native window value by handle.
 */
using System;
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.S05TPOV.separate_make
{
    /// <summary>
    /// 全局组合下单配置窗口
    /// </summary>
    /// 
    public delegate void DoColoseEventHandler();
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>, IView<StockMaxOrderQueryPresenter>
    {
        #region 私有字段
        /// <summary>
        /// No initializer, so this is null until assigned, and any member access on it before then
        /// throws NullReferenceException.
        /// </summary>
        private S05CombOrderData mEditingOrder;

        /// <summary>
        /// The explicit null equals the default a reference field gets anyway, so removing it
        /// changes nothing; readers of this field must still handle null until an instrument is
        /// assigned.
        /// </summary>
        private AppInstrumentData mTargetSecurity = null;

        /// <summary>
        /// 添加合约列表
        /// </summary>
        private List<UserGMarketData> ManageList;
        /// <summary>
        /// Starts as null, not as an empty string. Using it as a Dictionary key before it is set
        /// throws ArgumentNullException, so lookups need a null check first.
        /// </summary>
        private string CurrentpostionKey;

        /// <summary>
        /// Both flags start false, which is also the bool default, so the initializers only make
        /// the starting state visible.
        /// </summary>
        private Boolean continsMoreInverst = false;
        /// <summary>
        /// A separate flag from continsMoreInverst, so the two can hold different values; nothing
        /// in these declarations ties one to the other.
        /// </summary>
        private Boolean continsMoreShareHolder = false;
        /// <summary>
        /// Null until assigned, like the other reference fields above.
        /// </summary>
        private S05ComborderCfg Cfg;
        #endregion

        #region 属性成员
        /// <summary> 是否获取最新价 </summary>
        private bool isGetLastPrice;
        /// <summary> 篮子委托时间设置 </summary>
        private bool BasketOrder;
        #endregion

        #region Mvp
        /// <summary>
        /// A plain public field of the delegate type, not an event, so outside code can both invoke
        /// it and overwrite it with =, which drops every handler added before. Invoking it while no
        /// handler is attached throws NullReferenceException; written as CloseEvent?.Invoke(), the
        /// call is skipped in that case. Handlers take no arguments and return nothing, so the
        /// caller gets no result back.
        /// </summary>
        public DoColoseEventHandler CloseEvent;


        #endregion

        /// <summary>
        /// An IContainer groups non-visual components so that they can be disposed together with
        /// the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A BindingSource sits between a data object and the controls bound to it, so replacing
        /// its DataSource rebinds every control bound through it at once. The four BindingSource
        /// fields here are independent, and a change to one does not reach controls bound to
        /// another.
        /// </summary>
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private System.Windows.Forms.BindingSource gBasketItemDataBindingSource;
        private System.Windows.Forms.BindingSource BasketItemDataUserBingdingSource;
        /// <summary>
        /// FileName is meaningful only after ShowDialog returns DialogResult.OK; a cancelled dialog
        /// returns DialogResult.Cancel.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingSource appUserGMarketBindingSource;
        /// <summary>
        /// For every ComboBoxEdit in this class, SelectedIndex is -1 whenever the current text
        /// matches no entry in Properties.Items, so code that picks a setting by index has to
        /// handle -1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        /// <summary>
        /// The fields down to emptySpaceItem4 make up one tab page. Its LayoutControl
        /// (layoutControl5) places each editor through a LayoutControlItem under the root group
        /// layoutControlGroup9, and EmptySpaceItem fillers take up the leftover space. The page has
        /// a minimum volume spin, start and end times, a frequency spin, price and volume type
        /// choices, and order and cancel buttons; spinICEMaxVolume and spinICEPriceTick, declared
        /// further down, share the ICE prefix.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage ICEPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// SpinEdit.Value is a decimal, and the two usual ways of turning it into an int differ on
        /// halves: (int)3.5m gives 3, while Convert.ToInt32(3.5m) gives 4 and Convert.ToInt32(2.5m)
        /// gives 2, because halves go to the even neighbour.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume;
        /// <summary>
        /// Only the time of day in the TimeEdit's DateTime matters. Subtracting TimeOfDay values
        /// gives a TimeSpan, so a start of 09:30 and an end of 11:30 give 02:00:00, while an end
        /// earlier than the start gives a negative span rather than an error.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeICEStart;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd;
        /// <summary>
        /// In a DevExpress SpinEdit, Properties.MinValue and MaxValue both left at zero mean the
        /// value is not range-limited, so any bound on this frequency has to be set there or
        /// checked in code.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinICEFreq;
        /// <summary>
        /// A SimpleButton raises Click only while Enabled is true, so disabling the order button
        /// blocks a repeat click while an earlier request is still being handled.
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
        /// Unlike most pages, this one has DateEdit fields as well as TimeEdit fields for start and
        /// end. A full start instant joins the two: dateVWAPPLUSStart.DateTime.Date plus
        /// timeVWAPPLUSStart.Time.TimeOfDay, so a day at 00:00 plus 14:00:00 gives that day at
        /// 14:00. The page has no price or volume type editors of its own.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapplusPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSEnd;
        private DevExpress.XtraEditors.SpinEdit spinVWAPPLUSFreq;
        /// <summary>
        /// A DateEdit's EditValue is null once the user clears it, so code reading the value must
        /// allow for that case.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSStart;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSEnd;
        private DevExpress.XtraEditors.SimpleButton VWAPPLUSCancleBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceVWAPPLUSOrderBtn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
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
        /// This page has start and end times, a frequency spin, and order and cancel buttons under
        /// layoutControlGroup7, with no date editors.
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
        /// The page field has a generic name, but its editors carry the TWAPOV prefix: a depth
        /// ComboBoxEdit, ratio and frequency spins, start and end times, and order and cancel
        /// buttons, all placed by layoutControlGroup6.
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
        /// The editors on this page sit in the LayoutControl lytVWAP. The cancel button is named
        /// btn_Cancle3, not in the Place...CancleBtn style, so searches by that pattern miss it.
        /// Like the VWAPPLUS page it pairs DateEdit and TimeEdit fields for start and end. Its
        /// ratio, limit price, retry, delay and minimum volume editors appear further down under
        /// VWAP names.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapPage;
        private DevExpress.XtraLayout.LayoutControl lytVWAP;
        private DevExpress.XtraEditors.LabelControl labelControl2;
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
        /// The editors on this page sit in lytTWAP. simpleButton2 is the second button beside
        /// PlaceTWAPOrderBtn, and the volume type editor is cbVolumeType, without a TWAP prefix.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage twapPage;
        private DevExpress.XtraLayout.LayoutControl lytTWAP;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TimeEdit timeTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPFreq;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPOrderBtn;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        /// <summary>
        /// Unlike its neighbours, this layout item has a readable name. Setting a
        /// LayoutControlItem's Visibility to LayoutVisibility.Never hides the item's label and
        /// control together, so this row can be switched off by name.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcTwapInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        /// <summary>
        /// This page has no time editors, only ratio and frequency spins, a depth combo and order
        /// and cancel buttons. Its layout group is the field named Root.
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
        /// The only TabPane field declared here. TabPane.SelectedPage returns the active
        /// TabNavigationPage, so comparing it with the page fields above tells which set of editors
        /// is currently shown.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane PPLUSStart;
        /// <summary>
        /// ComboBoxEdit.SelectedItem is null when nothing in the list matches, so reading the
        /// shareholder or investor choice has to handle null.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbShareHolder;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
        private DevExpress.XtraEditors.LabelControl lbl_MaxOrder;
        private DevExpress.XtraEditors.LabelControl lblKePing;
        private DevExpress.XtraEditors.SpinEdit spinVolume;
        /// <summary>
        /// A RadioGroup's EditValue holds the Value of the selected item, and SelectedIndex is -1
        /// when no item is selected, as is the case for rg_InterTimeType and rg_VolumeType as well.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdDirection;
        private DevExpress.XtraEditors.RadioGroup rg_InterTimeType;
        private DevExpress.XtraEditors.RadioGroup rg_VolumeType;
        /// <summary>
        /// Each SpinEdit limits only its own value, so any rule relating this maximum to
        /// spinICEMinVolume has to be checked in code.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// The TWAP, TPOV, VWAP and TWAPAdd editors each come as one set: a limit price type combo,
        /// up and down price TextEdits and a ratio spin. The price bounds arrive as Text, which is
        /// a string, so decimal.TryParse turns "10.5" into 10.5m but returns false on blank or
        /// non-numeric input.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbLimitPriceTypeTWAP;
        private DevExpress.XtraEditors.TextEdit txtTWAPDOWNPrice;
        private DevExpress.XtraEditors.TextEdit txtTWAPUPPrice;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLimitPriceTypeTPOV;
        private DevExpress.XtraEditors.TextEdit txtTPOVUPPrice;
        private DevExpress.XtraEditors.TextEdit txtTPOVDOWNPrice;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        /// <summary>
        /// These layout items wrap the TPOV up and down price editors, so hiding them hides the
        /// price bound rows. The tip items (LciTPOVTIP_Up, LciTPOVTIP_Down) and the ...2 items
        /// declared later belong to the same rows.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciTPOV_UP;
        private DevExpress.XtraLayout.LayoutControlItem LciTPOV_Down;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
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
        private DevExpress.XtraLayout.LayoutControlItem LciTPOVTIP_Down;
        private DevExpress.XtraLayout.LayoutControlItem LciTPOVTIP_UP;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        /// <summary>
        /// Each retry count spin (spTWAPErroNum, spVWAPErroNum) is paired with a retry type combo
        /// further down (cmbTwapTryErroType, cmbVwapTryErroType).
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
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapTryErroType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapTryErroType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType;
        /// <summary>
        /// Despite the lci prefix, lciTwapRadioTip, lciVwapRadioTip, lciIceRadioTip and
        /// lciTwapAddRadioTip are LabelControl fields, not layout items.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// The TWAPAdd page gets its own layoutControl6 and layoutControlGroup10. Besides the
        /// shared set of times, frequency and price editors, it holds a left volume trade type
        /// combo and maximum and minimum volume TextEdits, whose values are strings that must be
        /// parsed.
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
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private DevExpress.XtraEditors.TextEdit teTwapAddMaxVol;
        private DevExpress.XtraEditors.TextEdit teTwapAddMinVol;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPAddCancleBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPAddOrderBtn;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddVolumeType;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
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
        /// <summary>
        /// cbeTWAPAddVolumeType and cbTwapAddVolumeType are two distinct ComboBoxEdit fields. C#
        /// names are case-sensitive, so a mistyped prefix or case points at the other control
        /// without any compiler error.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTWAPAddVolumeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioType;
        /// <summary>
        /// The named layout items from lciTWAPRadioType to LciTwapTip_Down cover the TWAP ratio
        /// type, float and price bound rows, so each row's Visibility can be changed by name.
        /// </summary>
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
        private DevExpress.XtraLayout.LayoutControlItem LciVWAP;
        /// <summary>
        /// The same row set for VWAP.
        /// </summary>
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        /// <summary>
        /// The same row set for TWAPAdd. LicTwapAdd_Down and LicTwapAdd_Down2 are spelled with Lic,
        /// so a search for Lci misses them.
        /// </summary>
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
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMinVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMaxVolume;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem lcTryErroTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.LabelControl lblPOV1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraEditors.LabelControl lblPOV2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        /// <summary>
        /// lblTwap1 to lblTwap3, together with lblTwap above, are LabelControl fields. The VWAP,
        /// ICE and TWAPAdd labels further down follow the same numbered style.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTwap3;
        private DevExpress.XtraEditors.LabelControl lblTwap2;
        private DevExpress.XtraEditors.LabelControl lblTwap1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAP_MinVol4;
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
        private DevExpress.XtraLayout.LayoutControlItem lc_IntertTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraEditors.LabelControl lblICE4;
        private DevExpress.XtraEditors.LabelControl lblICE3;
        private DevExpress.XtraEditors.LabelControl lblICE2;
        private DevExpress.XtraEditors.LabelControl lblICE1;
        /// <summary>
        /// Despite the lbl prefix, lblIceBerg1 is a LayoutControlItem, not a label.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lblIceBerg1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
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
        /// One interval ComboBoxEdit each for TWAP, VWAP and TWAPAdd. The clTwapInterSecond,
        /// clVwapInterSecond and clTwapAddInterSecond layout items declared later hold the matching
        /// labels.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraEditors.ComboBoxEdit cbeVwapInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem137;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem139;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem138;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem140;
        /// <summary>
        /// A seventh LayoutControl with its own root group. The items declared after it have
        /// order-level names (volume, min and max volume, basket, order type, security, ratio), not
        /// page prefixes.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem lcOrderVolume;
        private DevExpress.XtraLayout.LayoutControlItem lcMinVol;
        private DevExpress.XtraLayout.LayoutControlItem lcMaxVol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        /// <summary>
        /// seBasketVolume is a SpinEdit, so its value is a decimal, while cbeBaskets is a combo
        /// whose SelectedIndex can be -1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeBaskets;
        private DevExpress.XtraEditors.SpinEdit seBasketVolume;
        private DevExpress.XtraLayout.LayoutControlItem lcBasket;
        private DevExpress.XtraLayout.LayoutControlItem lciBasketVol;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketOrderPolicy;
        private DevExpress.XtraLayout.LayoutControlItem lcOrderType;
        /// <summary>
        /// This editor's layout item is lcSecity.
        /// </summary>
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem lcSecity;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// seRadio, labelControl1 and the two layout items lciRatio and lciRatio2 hold the ratio
        /// row.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seRadio;
        private DevExpress.XtraLayout.LayoutControlItem lciRatio;
        private DevExpress.XtraLayout.LayoutControlItem lciRatio2;
        /// <summary>
        /// Despite the lc prefix, these price limit fields are LabelControl fields, in four pairs
        /// (POV, TWAP, VWAP, TWAPAdd), each shown through two layout items with the suffix 2. The
        /// VWAP up label is spelled lcIVWAPPriceLmtUp.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lcPOVPriceLmtUp;
        private DevExpress.XtraEditors.LabelControl lcPOVPriceLmtDW;
        private DevExpress.XtraLayout.LayoutControlItem LciTPOV_Down2;
        private DevExpress.XtraLayout.LayoutControlItem lciTPOV_UP2;
        private DevExpress.XtraEditors.LabelControl lcTWAPPriceLmtUp;
        private DevExpress.XtraEditors.LabelControl lcTWAPPriceLmtDW;
        private DevExpress.XtraLayout.LayoutControlItem LciTwap_Down2;
        private DevExpress.XtraLayout.LayoutControlItem LciTwap_UP2;
        private DevExpress.XtraEditors.LabelControl lcVWAPPriceLmtDW;
        private DevExpress.XtraEditors.LabelControl lcIVWAPPriceLmtUp;
        private DevExpress.XtraLayout.LayoutControlItem LciVwap_UP2;
        private DevExpress.XtraLayout.LayoutControlItem LciVwap_Down2;
        private DevExpress.XtraEditors.LabelControl lcTWAPAddPriceLmtDW;
        private DevExpress.XtraEditors.LabelControl lcTWAPAddPriceLmtUp;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAdd_UP2;
        private DevExpress.XtraLayout.LayoutControlItem LicTwapAdd_Down2;
        /// <summary>
        /// Despite the lbl prefix, lblManage is the LayoutControlItem for btnManage.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnManage;
        private DevExpress.XtraLayout.LayoutControlItem lblManage;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraLayout.LayoutControlItem clTwapInterSecond;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraLayout.LayoutControlItem clVwapInterSecond;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraLayout.LayoutControlItem clTwapAddInterSecond;
        /// <summary>
        /// Each delay group is built from a CheckEdit, a spin, two labels and four layout items
        /// numbered 1 to 4. There are six groups, a start and an end delay for TWAP, VWAP and
        /// TWAPAdd. The check box and the spin are separate controls, so unchecking does not reset
        /// the number in the spin.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckeTwapDelay;
        private DevExpress.XtraLayout.LayoutControlItem lcckeTwapDelay1;
        private DevExpress.XtraEditors.SpinEdit spanTwapDelay;
        private DevExpress.XtraLayout.LayoutControlItem lcckeTwapDelay2;
        private DevExpress.XtraEditors.LabelControl lbl_Twap_Delay;
        private DevExpress.XtraLayout.LayoutControlItem lcckeTwapDelay3;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraLayout.LayoutControlItem lcckeTwapDelay4;
        /// <summary>
        /// The TWAP end delay group has a spin, a check box, two labels and layout items 1 to 4,
        /// but no batch spin.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbl_Twap_EndDelay;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.SpinEdit spTwapEndTimeDelay;
        private DevExpress.XtraEditors.CheckEdit ckeTwapEndTimeDelay;
        private DevExpress.XtraLayout.LayoutControlItem lcckeTwapEndTimeDelay1;
        private DevExpress.XtraLayout.LayoutControlItem lcckeTwapEndTimeDelay2;
        private DevExpress.XtraLayout.LayoutControlItem lcckeTwapEndTimeDelay3;
        private DevExpress.XtraLayout.LayoutControlItem lcckeTwapEndTimeDelay4;
        /// <summary>
        /// The VWAP start delay group; its spin takes the sp prefix, while the TWAP one uses span.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spVwapDelay;
        private DevExpress.XtraEditors.CheckEdit ckeVwapDelay;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapDelay1;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapDelay2;
        private DevExpress.XtraEditors.LabelControl lcVwapDe;
        private DevExpress.XtraEditors.LabelControl lbl_Vwap_Delay;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapDelay4;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapDelay3;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl lbl_Vwap_EndDelay;
        private DevExpress.XtraEditors.SpinEdit spVwapEndTimeDelay;
        private DevExpress.XtraEditors.CheckEdit ckeVwapEndTimeDelay;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapEndTimeDelay1;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapEndTimeDelay2;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapEndTimeDelay4;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapEndTimeDelay3;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl lbl_TwapAdd_Delay;
        private DevExpress.XtraEditors.SpinEdit spTwapAddDelay;
        private DevExpress.XtraEditors.CheckEdit ckeTwapAddDelay;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddDelay1;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddDelay2;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddDelay4;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddDelay3;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl lbl_TwapAdd_EndDelay;
        private DevExpress.XtraEditors.SpinEdit spTwapAddEndTimeDelay;
        private DevExpress.XtraEditors.CheckEdit ckeTwapAddEndTimeDelay;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddEndTimeDelay1;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddEndTimeDelay2;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddEndTimeDelay4;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddEndTimeDelay3;
        /// <summary>
        /// A minimum volume row made of a TextEdit, a check type combo, two labels and layout
        /// items. lciTWAP_MinVol4 is declared earlier with the other TWAP labels, and the VWAP row
        /// declared next repeats the same shape.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_TWAP_MinVol;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAP_MinVol1;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAP_MinVol3;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TWAP_CheckMinVol;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAP_MinVol2;
        private DevExpress.XtraEditors.TextEdit txt_VWAP_MinVol;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_VWAP_CheckMinVol;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAP_MinVol4;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAP_MinVol1;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAP_MinVol2;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAP_MinVol3;
        /// <summary>
        /// Only the three start delay groups get a batch spin and a fifth layout item; the end
        /// delay groups stop at four.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spanTwapDelayBatch;
        private DevExpress.XtraLayout.LayoutControlItem lcckeTwapDelay5;
        private DevExpress.XtraEditors.SpinEdit spVwapDelayBatch;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapDelay5;
        private DevExpress.XtraEditors.SpinEdit spTwapAddDelayBatch;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddDelay5;

        /// <summary>
        /// P/Invoke for the user32 GetWindowLong call, which reads a 32-bit value stored for a
        /// window. The index selects which value (for example, the style bits). SetLastError is not
        /// set on this attribute, so Marshal.GetLastWin32Error gives no error detail when the call
        /// fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int index);
    }
}
