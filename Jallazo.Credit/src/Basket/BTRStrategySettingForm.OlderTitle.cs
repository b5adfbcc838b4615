/*
 * Part of a strategy parameter form. It shows the caption centred in yellow and makes the volume
 * controls visible with a given value. Switching tabs refreshes the link caption and the default
 * button. Clicking the link opens that strategy's PDF guide from the configured server path.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using Jallazo.Common.MetaData;
using Jallazo.Common;

namespace Jallazo.Credit.Basket
{
    /// <summary>
    /// 策略参数设置界面
    /// </summary>
    public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
  
    {        
      
        /// <summary>
        /// 初始化标题和拆分量
        /// </summary>
        public void InitFromCaptionAndVolme(string caption, int vol)
        {   
            SetTitleCenter(caption);
            this.Appearance.Options.UseForeColor = true;
            // Both layout items are set to always visible, so the volume spinner set next can be
            // seen.
            this.lcExcuteVol.Visibility = this.lcExcuteVol2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.spExcuteVol.Value = vol;
        }
        /// <summary>
        /// 标题居中显示
        /// </summary>
        private void SetTitleCenter(string caption)
        {
            string str1 = caption;
            string str2 = "<color=yellow>" + caption + "</color>";
            var graphics = this.CreateGraphics();
            // The gap is half the form width minus half the caption's measured width in the form
            // font; a form 400 wide and a caption 100 wide give 150.
            double space = this.Width / 2 - graphics.MeasureString(str1, this.Font).Width / 2;
            double space1 = graphics.MeasureString(" ", this.Font).Width;
            string res = " ";
            // Adds one measured space at a time while another still fits in the gap. If the
            // caption is wider than the form, only the starting space remains.
            for (double i = 0; i + space1 < space; i += space1)
            {
                res += " ";
            }

            // The padding is measured on the plain caption because the colour tags are not drawn.
            this.HtmlText = res + "      " + str2;
        }

        #region --控件事件--

        #region --切换参考查看--

        private void sfTabPanel_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            //修改链接标题
            SetLinkCaption();
            //设置默认按钮的可见性
            SetBtnDefaultVisable();
        }

        private void lblLink_Click(object sender, EventArgs e)
        {
            var url = AppConfig.Instance.APPHelpUrl;
            // Matching uses the exact tab caption, so a page that matches no case opens nothing.
            switch (sfTabPanel.SelectedPage.Caption)
            {
                case "TWAP":
                    url += "#/TWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
                    break;
                case "TWAP+":
                   url += "#/TWAP+/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP+.pdf");
                    break;
                case "VWAP":
                    url += "#/VWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
                    break;

                case "Iceberg":
                    url += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ICEBERG.pdf");
                    break;
                case "POV":
                    url += "#/POV/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/POV.pdf");
                    break;
            }

        }
        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The component container is released only on explicit disposal and when it exists;
            // base.Dispose then releases the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
