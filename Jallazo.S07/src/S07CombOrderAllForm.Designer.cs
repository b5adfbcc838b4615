using System;
using System.Collections.Generic;

namespace Jallazo.S07
{
    partial class S07CombOrderAllForm
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 改变满意方式处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbIceRadioType.SelectedIndex == 0)
            {
                this.lciIceRadioTip.Text = "%";
                this.spinICEPriceTick.Properties.IsFloatValue =true ;
                this.gr_Dradio.FieldName = "dFloatRatioStr";
               
            }
            else
            {
                this.lciIceRadioTip.Text = "Tick";
                this.spinICEPriceTick.Properties.IsFloatValue =false;
                this.spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
                this.gr_Dradio.FieldName = "iPriceTickStr";
               
            }
            this.DoChangeStandComberOrderData("Iceberg", false);
        }
        /// <summary>
        /// 改变时间类型处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rg_InterTimeType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            this.DoChangeStandComberOrderData("Iceberg", false);
        }
        /// <summary>
        /// 修改量的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rg_VolumeType_EditValueChanged(object sender, EventArgs e)
        {
            this.DoChangeStandComberOrderData("Iceberg", false);
        }

        /// <summary>
        /// 处理时段的改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lcTwapInterTimeTip.Visibility = this.cbeTwapInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (this.cbeTwapInterTime.SelectedIndex == 0)
            {
                this.spinTWAPFreq.Value = 30;
                this.DoChangeStandComberOrderData("TWAP", false);
            }
            else
            {
                this.DoChangeStandComberOrderData("TWAP", false);
            }
        }
        /// <summary>
        /// 处理VWAP时段的变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lcVwapInterTimeTip.Visibility = this.cbeVwapInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (this.cbeVwapInterTime.SelectedIndex == 0)
            {
                this.spinVWAPFreq.Value = 30;
                this.DoChangeStandComberOrderData("VWAP", false);
            }
            else
            {
                this.DoChangeStandComberOrderData("VWAP", false);
            }
        }
        /// <summary>
        /// 处理，单个的复选框,选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            int index = this.gridViewGBasketItem.FocusedRowHandle;
            if (index > -1)
            {
                Jallazo.Common.MetaData.S05CombOrderData rowData = this.gridViewGBasketItem.GetRow(index) as Jallazo.Common.MetaData.S05CombOrderData;
                if (rowData != null)
                {
                    rowData.IsSecected = (sender as DevExpress.XtraEditors.CheckEdit).Checked;
                }
            }
            this.gridViewGBasketItem.FocusedRowHandle = -1;
            this.gridViewGBasketItem.FocusedRowHandle = index;
            DoChangeCKEStatus();

        }

        /// <summary>
        /// 改变全选复选框的中间状态
        /// </summary>
        private void DoChangeCKEStatus()
        {
            this.ceSltAll.CheckedChanged -= new EventHandler( this.CeSltAll_CheckedChanged);
            this.ceUntiSlt.CheckedChanged-= new EventHandler(this.CeUntiSlt_CheckedChanged);
             var dataSource = this.gBasketItemDataBindingSource.DataSource as List<Jallazo.Common.MetaData.S05CombOrderData>;
             Jallazo.Common.MetaData.S05CombOrderData[] array = dataSource.ToArray();
             int count = 0;
             int SltCount = 0;
             int UnSltCount = 0;
             for (int i = 0; i < array.Length; i++)
             {
                 count++;
                 if (array[i].bSelected)
                 {
                     SltCount++;
                 }
                 else
                 {
                     UnSltCount++;
                 }
             }
             if (SltCount > 0 && UnSltCount > 0)
             {
                 ceSltAll.Checked = true;
                 ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
             }
             if (SltCount == count)
             {
                 ceSltAll.Checked = true;
                 ceUntiSlt.Checked=false;
                 ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
             }
             if (UnSltCount == count)
             {
                 ceSltAll.Checked = false;
                 ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
             }
             this.ceSltAll.CheckedChanged += new EventHandler( this.CeSltAll_CheckedChanged);
             this.ceUntiSlt.CheckedChanged += new EventHandler( this.CeUntiSlt_CheckedChanged);
        }

        private DevExpress.XtraBars.Navigation.TabNavigationPage ICEPage;
        private DevExpress.XtraLayout.LayoutControlItem LciDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPDFloat;
        private DevExpress.XtraEditors.SimpleButton PlaceTPOVOrderBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPCancleBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceTWAPOrderBtn;
        private DevExpress.XtraEditors.SimpleButton PlaceVWAPOrderBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Ric_InverstorId;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private DevExpress.XtraEditors.SimpleButton btn_BasketSport2;
        private DevExpress.XtraEditors.SimpleButton btn_BasketSportVWAP;
        private DevExpress.XtraEditors.SimpleButton btn_Import;
        private DevExpress.XtraEditors.SimpleButton btn_ManageSport;
        private DevExpress.XtraEditors.SimpleButton btn_TPOVCanle;
        private DevExpress.XtraEditors.SimpleButton btn_TWAPCanle;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapInterTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbeVwapInterTime;
        private DevExpress.XtraEditors.CheckEdit ceSltAll;
        private DevExpress.XtraEditors.CheckEdit ceUntiSlt;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;
        private DevExpress.XtraEditors.CheckEdit checkEdit29;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTPOVDepth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapErroTryType;
        private DevExpress.XtraLayout.LayoutControlItem cmbTwapErroTryType2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapErroTryType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_allBasket;
        private DevExpress.XtraGrid.Columns.GridColumn colAvabVol;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeID;
        private DevExpress.XtraGrid.Columns.GridColumn colExeVol;
        private DevExpress.XtraGrid.Columns.GridColumn colInverstorId;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colShareHolder;
        private DevExpress.XtraGrid.Columns.GridColumn colStockID;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private System.ComponentModel.Container components;
        private DevExpress.XtraEditors.DateEdit dateVWAPEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPStart;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private System.Windows.Forms.BindingSource gBasketItemDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gr_BeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn gr_BeginTime;
        private DevExpress.XtraGrid.Columns.GridColumn gr_CFSD;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Dirtction;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Dradio;
        private DevExpress.XtraGrid.Columns.GridColumn gr_EndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gr_EndTime;
        private DevExpress.XtraGrid.Columns.GridColumn gr_PriceType;
        private DevExpress.XtraGrid.Columns.GridColumn gr_SendType;
        private DevExpress.XtraGrid.Columns.GridColumn gr_SingleMaxVol;
        private DevExpress.XtraGrid.Columns.GridColumn gr_SingleMinVol;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Spin;
        private DevExpress.XtraGrid.Columns.GridColumn gr_Suanfa;
        private DevExpress.XtraGrid.Columns.GridColumn gr_VolumeType;
        private DevExpress.XtraGrid.Columns.GridColumn gr_ZXBL;
        private DevExpress.XtraGrid.GridControl gridControlGBasketItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGBasketItem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.LabelControl lbl_Dwon;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapInterTimeTip;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapInterTimeTip;
        private DevExpress.XtraLayout.LayoutControlItem lc_IMaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_IMinVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_InterTime;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lciTwapErroyTryTip;
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lciVwapErroyTryTip;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lci_direction;
        private DevExpress.XtraLayout.LayoutControl lytTPOV;
        private DevExpress.XtraLayout.LayoutControl lytTWAP;
        private DevExpress.XtraLayout.LayoutControl lytVWAP;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton paceICECancleOrder;
        private DevExpress.XtraEditors.SimpleButton paceICEOrderBtn;
        private DevExpress.XtraEditors.SimpleButton paceICESportMange;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.RadioGroup rgPositionType;
        private DevExpress.XtraEditors.RadioGroup rg_Direction;
        private DevExpress.XtraEditors.RadioGroup rg_InterTimeType;
        private DevExpress.XtraEditors.RadioGroup rg_VolumeType;
        private DevExpress.XtraBars.Navigation.TabPane sfTabPanel;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio;
        private DevExpress.XtraEditors.SpinEdit spTWAPErroNum;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        private DevExpress.XtraEditors.SpinEdit spVWAPErroNum;
        private DevExpress.XtraEditors.SpinEdit spVWAPRatio;
        private DevExpress.XtraEditors.SpinEdit spinICEFreq;
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume;
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq;
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio;
        private DevExpress.XtraEditors.SpinEdit spinTWAPFreq;
        private DevExpress.XtraEditors.SpinEdit spinVWAPFreq;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd;
        private DevExpress.XtraEditors.TimeEdit timeICEStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPStart;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpovPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage twapPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapPage;
    }
}
