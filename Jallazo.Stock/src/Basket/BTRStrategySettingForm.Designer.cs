using System;

namespace Jallazo.Stock.Basket
{
    partial class BTRStrategySettingForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private DevExpress.XtraBars.Navigation.TabPane sfTabPanel;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPAddRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.LabelControl lblLink;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_link;
        private DevExpress.XtraLayout.LayoutControlItem lcBtnDefault;
        private DevExpress.XtraLayout.LayoutControlItem LCTWAPAddTip1;


        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Jallazo.Common.structs.S05OrderPriceType oderPricetype = (Jallazo.Common.structs.S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            if (RadioTypeShow(oderPricetype))
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 3;
            }
            if (!RadioTypeShow(oderPricetype))
            {
                layoutControlItem90.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LCTWAPAddTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItem90.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LCTWAPAddTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapAddRadioType.SelectedIndex == 0)
            {
                lciTwapAddRadioTip.Text = "%";
                spTWAPAddRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
                spTWAPAddRatio.Value =(decimal)(int)spTWAPAddRatio.Value;
            }
        }
        private void sfTabPanel_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            SetLinkCaption();
            SetBtnDefaultVisable();
        }


        private void SetLinkCaption()
        {
            lci_lb_link.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            string caption = sfTabPanel.SelectedPage.Caption;

            switch (caption)
            {
                case "TWAP":
                    lblLink.Text = "什么是TWAP？";
                    break;
                case "TWAP+":
                    lblLink.Text = "什么是TWAP+？";
                    break;
                case "VWAP":
                    lblLink.Text = "什么是VWAP？";
                    break;
                case "Iceberg":
                    lblLink.Text = "什么是Iceberg？";
                    break;
                case "POV":
                    lblLink.Text = "什么是POV？";
                    break;

                case "普通委托":
                    lci_lb_link.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblLink.Text = "";
                    break;
            }
        }

        private void SetBtnDefaultVisable()
        {
            lcBtnDefault.Visibility = sfTabPanel.SelectedPage.Caption.Equals("普通委托") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
 
        private void lblLink_Click(object sender, EventArgs e)
        {
            string url = Jallazo.Common.MetaData.AppConfig.Instance.APPHelpUrl;

            switch (sfTabPanel.SelectedPage.Caption)
            {
                case "TWAP":
                    url += "#/TWAP/index";
                    System.Diagnostics.Process.Start(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
                    break;
                case "TWAP+":
                    url += "#/TWAP+/index";
                    System.Diagnostics.Process.Start(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP+.pdf");
                    break;
                case "VWAP":
                    url += "#/VWAP/index";
                    System.Diagnostics.Process.Start(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
                    break;
                case "Iceberg":
                    url += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/ICEBERG.pdf");
                    break;
                case "POV":
                    url += "#/POV/index";
                    System.Diagnostics.Process.Start(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/POV.pdf");
                    break;
            }
        }
    }
}
