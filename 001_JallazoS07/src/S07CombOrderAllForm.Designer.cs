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

    }
}
