/*
 * Declares the controls, data holders and constructor of a DevExpress XtraForm that combines an
 * editable grid with several tabbed parameter pages, and handles two radio groups that reconfigure
 * the ICE interval and volume editors. The constructor first builds the controls through
 * InitializeComponent, then stores the presenter and runs InitGui, and only after that attaches
 * the event handlers and the Load handler. Each radio-group handler first rewrites captions,
 * visibility, enabled state and limits of its editors. It then calls
 * DoChangeStandComberOrderData("Iceberg", false, false), so that call sees the controls already
 * changed. InterTime is the shared value that the interval editor returns to when it is turned
 * back on.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// A flag and two counters with no initializer, so they start at the C# field defaults of
        /// false and 0.
        /// </summary>
        private bool continsMoreInverst;
        private int EditValueChangingVol;
        private int EditValueChangedVol;

        /// <summary>
        /// Container for the form's designer components; in the usual WinForms designer pattern,
        /// components placed in it are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root layout control and its top-level group. Each LayoutControlItem field below places
        /// one editor, label or button in a layout. Setting an item's Visibility to Never removes
        /// it and its caption from the arranged layout, and Always brings it back; the handlers at
        /// the end use this to show and hide ICE editors.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// TextChanged is attached to this combo in the constructor. It fires on every change of
        /// the text, including each typed character, not only when an item is picked from the list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_allBasket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SimpleButton btn_Import;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        /// <summary>
        /// Grid control and its view. The constructor attaches CustomRowCellEditForEditing to the
        /// view, and DevExpress raises that event when a cell enters edit mode. This lets a
        /// different in-place editor be used while editing a cell than while only displaying it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlGBasketItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGBasketItem;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeID;
        private DevExpress.XtraGrid.Columns.GridColumn colStockID;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Dirtction;
        /// <summary>
        /// Repository items hold editor settings that grid columns can share. A column that uses
        /// one edits its cells with that editor type, such as a combo box, text box, time editor or
        /// spin editor. Changing a repository item's properties changes every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Spin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gr_BeginTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gr_EndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Suanfa;
        private DevExpress.XtraGrid.Columns.GridColumn gr_CFSD;
        private DevExpress.XtraGrid.Columns.GridColumn gr_ZXBL;
        private DevExpress.XtraEditors.RadioGroup rg_Direction;
        private DevExpress.XtraLayout.LayoutControlItem lci_direction;
        private DevExpress.XtraBars.Navigation.TabPane sfTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpovPage;
        private DevExpress.XtraLayout.LayoutControl lytTPOV;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq;
        private DevExpress.XtraEditors.SimpleButton PlaceTPOVOrderBtn;
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTPOVDepth;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraBars.Navigation.TabNavigationPage twapPage;
        private DevExpress.XtraLayout.LayoutControl lytTWAP;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPOrderBtn;
        private DevExpress.XtraEditors.SpinEdit spinTWAPFreq;
        private DevExpress.XtraEditors.TimeEdit timeTWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeTWAPStart;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapInterTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapPage;
        private DevExpress.XtraLayout.LayoutControl lytVWAP;
        private DevExpress.XtraEditors.DateEdit dateVWAPEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPStart;
        private DevExpress.XtraEditors.SpinEdit spinVWAPFreq;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapInterTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// BindingSource objects sit between a data list and the controls bound to them. Replacing
        /// a source's DataSource or resetting its bindings refreshes whatever is bound to it.
        /// </summary>
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private System.Windows.Forms.BindingSource gBasketItemDataBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// A single dialog instance kept as a field, so properties such as FileName keep their last
        /// values between calls to ShowDialog.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton btn_TPOVCanle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btn_TWAPCanle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btn_ManageSport;
        private DevExpress.XtraEditors.SimpleButton btn_BasketSport2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraGrid.Columns.GridColumn colInverstorId;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Ric_InverstorId;
        private DevExpress.XtraGrid.Columns.GridColumn colShareHolder;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPCancleBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceVWAPOrderBtn;
        private DevExpress.XtraEditors.SimpleButton btn_BasketSportVWAP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraGrid.Columns.GridColumn gr_BeginDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gr_EndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.LabelControl lblDown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraGrid.Columns.GridColumn gr_PriceType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraGrid.Columns.GridColumn gr_VolumeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ICEPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        /// <summary>
        /// ICE editors that the two handlers below reconfigure. spinICEFreq is either zeroed and
        /// disabled or re-enabled with InterTime. spinICEMinVolume and spinICEMaxVolume are enabled
        /// or disabled according to the index of rg_VolumeType.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeICEStart;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd;
        private DevExpress.XtraEditors.SpinEdit spinICEFreq;
        private DevExpress.XtraEditors.SimpleButton paceICECancleOrder;
        private DevExpress.XtraEditors.SimpleButton paceICEOrderBtn;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEVolumeType;
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        /// <summary>
        /// Shown and hidden together with layoutControlItem88 by
        /// Rg_InterTimeType_SelectedIndexChanged; both branches of that handler set the two items
        /// to the same visibility.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lc_InterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        /// <summary>
        /// The volume handler sets this item's caption in both of its branches, so any caption from
        /// design time is replaced after the first change of rg_VolumeType.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lc_IMinVolume;
        private DevExpress.XtraEditors.SimpleButton paceICESportMange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraGrid.Columns.GridColumn gr_SendType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPVolumeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        /// <summary>
        /// In its handler, index 1 turns the interval editor off. Every other index turns it on,
        /// including 0, any higher index, and -1 when no item is selected.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_InterTimeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        /// <summary>
        /// In its handler, index 0 leaves one quantity editor visible. Any other index, including
        /// -1 when nothing is selected, shows both the minimum and the maximum editors.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_VolumeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        /// <summary>
        /// Maximum-volume editor and its layout item. In single-quantity mode both are hidden and
        /// disabled; in the other mode both are shown and enabled.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_IMaxVolume;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem es_InterTime;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        /// <summary>
        /// Its visibility is switched in step with lc_InterTime whenever rg_InterTimeType changes.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.SpinEdit spTWAPErroNum;
        private DevExpress.XtraLayout.LayoutControlItem lciTwapErroyTryTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.SpinEdit spVWAPErroNum;
        private DevExpress.XtraLayout.LayoutControlItem lciVwapErroyTryTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        private DevExpress.XtraLayout.LayoutControlItem LciDFloat;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SpinEdit spVWAPRatio;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPDFloat;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Dradio;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapErroTryType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapErroTryType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPRadioType;
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPRadioTypePencet;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPRadioType;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPRadioTypePencet;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraGrid.Columns.GridColumn colAvabVol;
        private DevExpress.XtraGrid.Columns.GridColumn colExeVol;
        private DevExpress.XtraEditors.RadioGroup rgPositionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.CheckEdit ceUntiSlt;
        private DevExpress.XtraEditors.CheckEdit ceSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TwapAddPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddVolumeType;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddInterTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPAddRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.CheckEdit checkEdit39;
        private DevExpress.XtraEditors.CheckEdit checkEdit38;
        private DevExpress.XtraEditors.CheckEdit checkEdit33;
        private DevExpress.XtraEditors.CheckEdit checkEdit32;
        private DevExpress.XtraEditors.CheckEdit checkEdit31;
        private DevExpress.XtraEditors.CheckEdit checkEdit30;
        private DevExpress.XtraEditors.CheckEdit checkEdit29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPAddCancleBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPAddOrderBtn;
        private DevExpress.XtraEditors.SimpleButton btn_TwapAddBasketSport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraGrid.Columns.GridColumn gr_SingleMinVol;
        private DevExpress.XtraGrid.Columns.GridColumn gr_SingleMaxVol;
        private DevExpress.XtraGrid.Columns.GridColumn gr_FinalTrade;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit34;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddAutoVol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.CheckEdit checkEdit35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.ComboBoxEdit cbeVwapInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddInterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

        /// <summary>
        /// Set by the constructor before InitGui runs, so InitGui can already use it. Because the
        /// setter is public, outside code can also replace the presenter after construction.
        /// </summary>
        public S05Presenter presenter { get; set; }

        /// <summary>
        /// readonly fixes only the field's reference, while entries can still be added, changed or
        /// removed. As a Dictionary, its Add method throws on a duplicate key, whereas assigning
        /// through the indexer overwrites the existing entry. A lookup with a null key throws.
        /// </summary>
        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// Also readonly: the list object cannot be replaced, but its contents can change freely.
        /// </summary>
        private readonly List<AppInstrumentData> mLkSecuritySrc = new List<AppInstrumentData>();
        /// <summary>
        /// These two keys start as empty strings rather than null. This means string methods can be
        /// called on them, and they can be used as dictionary keys, before a real value is
        /// assigned.
        /// </summary>
        private string SelBasket = "";
        private string CurrentpostionKey = "";
        /// <summary>
        /// Unlike the two readonly collections above, this field is not readonly, so the whole map
        /// can be swapped for a new instance. Each string key maps to a list of S05CombOrderData.
        /// </summary>
        private Dictionary<string, List<S05CombOrderData>> mGBasket_ComSrc = new Dictionary<string, List<S05CombOrderData>>();
        /// <summary>
        /// Casts four integers to S05OrderPriceType and stores them boxed in an Enum array. C#
        /// allows such a cast for any value of the underlying type, whether or not it matches a
        /// named member. The order of the four entries stays as written.
        /// </summary>
        private Enum[] suanfaPriceType = new Enum[] { (S05OrderPriceType)49, (S05OrderPriceType)54, (S05OrderPriceType)98, (S05OrderPriceType)97 };
        /// <summary>
        /// The value written back into spinICEFreq when rg_InterTimeType moves away from index 1.
        /// With this initial 60, re-enabling the interval shows 60 instead of the 0 written when it
        /// was turned off.
        /// </summary>
        private int InterTime = 60;
        /// <summary>
        /// Starts true; the field has an explicit initializer rather than relying on the default of
        /// false.
        /// </summary>
        private bool NeedVolConfimed = true;

        public S05CombOrderAllForm(S05Presenter pr)
        {
            // Must come first. In the designer pattern, InitializeComponent creates the controls
            // assigned to the fields above. Before it runs, those fields are null, so the
            // subscriptions below would throw NullReferenceException.
            InitializeComponent();
            // The presenter is stored before InitGui runs, so setup code that reaches the
            // presenter finds it already set.
            presenter = pr;
            InitGui();

            // The handlers are attached only after InitGui has run, so values that InitGui puts
            // into these controls trigger none of these handlers. As a result, the handlers'
            // caption, visibility and enable rules apply only to later changes, not to the initial
            // state.
            cmb_allBasket.TextChanged += Cmb_allBasket_TextChanged;
            cmbInvestors.SelectedIndexChanged += CmbInvestors_SelectedIndexChanged;
            rg_InterTimeType.SelectedIndexChanged += Rg_InterTimeType_SelectedIndexChanged;
            rg_VolumeType.SelectedIndexChanged += Rg_VolumeType_SelectedIndexChanged;
            // Lets the edit-time editor of a grid cell be chosen per row and cell when editing
            // starts; display-time editors are not affected by this event.
            gridViewGBasketItem.CustomRowCellEditForEditing += GridViewGBasketItem_CustomRowCellEditForEditing;
            // Load fires once, just before the form is first shown. The Load handler therefore
            // runs after the whole constructor, including InitGui and every subscription above.
            Load += S05NewCombOrderForm_Load;
        }

        private void Rg_VolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means single-quantity mode. Any other index, including -1 when nothing is
            // selected, goes to the min/max branch.
            if (rg_VolumeType.SelectedIndex == 0)
            {
                // The caption changes to the fixed-quantity text, and the maximum item is hidden,
                // so only one quantity editor remains visible.
                lc_IMinVolume.Text = "固定数量";
                lc_IMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Here the minimum editor copies the radio group's own Enabled state, so when the
                // whole group is disabled the quantity is locked too. The other branch enables it
                // without this check.
                spinICEMinVolume.Enabled = rg_VolumeType.Enabled;
                // The maximum editor is disabled as well as hidden, so it cannot take input while
                // the mode uses only one quantity.
                spinICEMaxVolume.Enabled = false;
            }
            else
            {
                // Min/max mode. The caption changes to the minimum-quantity text, the maximum item
                // reappears, and both editors are enabled regardless of the radio group's own
                // Enabled state.
                lc_IMinVolume.Text = "最小数量";
                lc_IMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                spinICEMaxVolume.Enabled = true;
                spinICEMinVolume.Enabled = true;
            }
            // Called after the editors have been rearranged, so it sees their new captions and
            // enabled states. The interval handler below makes this same call with "Iceberg",
            // false, false.
            DoChangeStandComberOrderData("Iceberg", false, false);
            // Only this handler makes this call, and only after DoChangeStandComberOrderData has
            // returned.
            DoSwichGridViewMinAndMaxVolumeFiledName();
        }

        private void Rg_InterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 turns the interval off. Every other index, including -1 when nothing is
            // selected, goes to the else branch and turns it back on.
            if (rg_InterTimeType.SelectedIndex == 1)
            {
                // Writes 0 into the editor, locks it, and lowers MinValue to 0 so that the zero
                // shown in the disabled state lies inside the editor's allowed range.
                spinICEFreq.Text = "0";
                spinICEFreq.Enabled = false;
                spinICEFreq.Properties.MinValue = 0;
                // Hides both the interval item and layoutControlItem88, so the layout leaves no
                // gap where the frequency editor stood.
                lc_InterTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem88.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                spinICEFreq.Enabled = true;
                // MinValue goes back up to 1 before InterTime is assigned, so 0 is no longer an
                // allowed interval once the editor is live. Example: leaving index 1 with
                // InterTime at its initial 60 takes the editor from a disabled 0 to an enabled 60.
                spinICEFreq.Properties.MinValue = 1;
                spinICEFreq.Value = InterTime;
                // Both items become visible again, matching the hiding done in the other branch.
                lc_InterTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem88.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // Runs last, so it sees the new value, limit and enabled state of spinICEFreq. Unlike
            // the volume handler, no second call follows it.
            DoChangeStandComberOrderData("Iceberg", false, false);
        }
    }
}
