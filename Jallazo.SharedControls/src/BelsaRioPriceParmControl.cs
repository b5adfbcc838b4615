/*
 * Edits the two range parameters of a grid-trading order in one of two modes: percent on page 0 or
 * ticks on page 1, with a max/min price limit pair on each page. The SetBelsaRioParm overloads
 * load stored values and choose the page from cPriceType. The getters read only the selected page,
 * so the selected page decides how the host should read their results. BasePriceTick and
 * ClosePrice are shared state that drive the tick preview labels and the step of the limit
 * editors. Changing any of the four range spinners, or switching pages, raises
 * pEditValueChangedHandleEvent; the limit editors raise nothing.
 */
using System;
using DevExpress.XtraBars.Navigation;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.SharedControls
{
    public partial class BelsaRioPriceParmControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised with no arguments; subscribers are expected to read the new values back through
        /// the getters.
        /// </summary>
        public event DownAndUpEditValueChangedHandle pEditValueChangedHandleEvent;
        /// <summary>
        /// Price step of one tick. It multiplies integer tick counts in the preview labels and in
        /// the non-basket getters, and it is the step of the tick page's limit editors.
        /// </summary>
        private double BasePriceTick;
        /// <summary>
        /// Reference price for the percent page's limit step; it stays 0 until UpdateMaxAndMinPrice
        /// or the BelsaRioParmData overload sets it.
        /// </summary>
        private double ClosePrice;
        /// <summary>
        /// 网格交易参数控件
        /// </summary>
        public BelsaRioPriceParmControl()
        {
            // Must come first, because InitGui and the page selection below use the controls it
            // creates.
            InitializeComponent();
            InitGui();
            // Used until SetBelsaRioParm or UpdatePriceTick supplies the instrument's tick.
            BasePriceTick = 0.01;
            // Overrides the designer's choice of the tick page. A handler attached to
            // SelectedPageChanged may run here, but no subscriber can exist yet, so the null check
            // skips the event.
            panlMain.SelectedPageIndex = 0;
        }

        /// <summary>
        /// 初始化GUI界面
        /// </summary>
        public void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MinPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_UpPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_DownPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_UpPrice.BackColor = AppConstantString.AppGridBackColor;
            // Down editors take the market-down colour and up editors the market-up colour, on
            // both pages and on the tick preview labels.
            this.spe_DownPrice.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.spe_UpPrice.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.spe_MaxTickPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MinTickPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_UpTickPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_DownTickPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_DownTickPrice.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.spe_UpTickPrice.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.lblDowTick.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.lblUpTick.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
        }
        /// <summary>
        /// 更新Tick信息
        /// </summary>
        /// <param name="tick">股票价格Tick</param>
        /// <param name="isDownPriceTick">是否买入价格</param>
        public void UpdatePriceTick(double tick, bool isDownPriceTick)
        {
            // Stores the tick and refreshes only the preview label for the side named by
            // isDownPriceTick. The spinner value is truncated to int, so -3 with tick 0.01 shows
            // "-0.03".
            this.BasePriceTick = tick;
             if (isDownPriceTick)
            {
                this.lblDowTick.Text = ((int)this.spe_DownTickPrice.Value * tick).ToString();
            }
            else
            {
                this.lblUpTick.Text = ((int)this.spe_UpTickPrice.Value * tick).ToString();
            }
            // The decimal count comes from the tick's string form: 0.001 gives 3, and a string
            // without '.' (for example tick 1) keeps the default of 2.
            int digitNum = 2;
            //获取具体的小数点位数
            string[] strValTemp = this.BasePriceTick.ToString().Split('.');
            if (strValTemp.Length == 2)
            {
                digitNum = strValTemp[1].Length;
            }
           // The percent page's limit editors step by 1% of ClosePrice, rounded to the tick's
           // decimals. For example, 12.34 with tick 0.01 gives 0.1234, which rounds to 0.12.
           // ClosePrice is 0 until UpdateMaxAndMinPrice or the BelsaRioParmData overload sets it,
           // and then the increment is 0.
           var increment = Math.Round(ClosePrice * 0.01, digitNum);
            this.spe_MinPrice.Properties.Increment = (decimal)increment;
            this.spe_MaxPrice.Properties.Increment = (decimal)increment;
            // Tick-page limits step by exactly one tick.
            this.spe_MinTickPrice.Properties.Increment = (decimal)this.BasePriceTick;
            this.spe_MaxTickPrice.Properties.Increment = (decimal)this.BasePriceTick;
        }
        /// <summary>
        /// 设置SpinEdit的Increment参数
        /// </summary>
        private void SetSpinEditIncrement()
        {
            int pageIndex = this.panlMain.SelectedPageIndex;
        }
        private void spe_DownTickPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Refreshes the down-side preview with the current tick before notifying subscribers.
            UpdatePriceTick(BasePriceTick, true);
            if (pEditValueChangedHandleEvent != null)
            {
                pEditValueChangedHandleEvent();
            }
        }
        private void spe_UpTickPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Same as the down side, for the up-side preview label.
            UpdatePriceTick(BasePriceTick, false);
            if (pEditValueChangedHandleEvent != null)
            {
                pEditValueChangedHandleEvent();
            }
        }
        /// <summary>
        /// 更新最大最小价格
        /// </summary>
        /// <param name="maxPrice">最大价格</param>
        /// <param name="minPrice">最小价格</param>
        public void UpdateMaxAndMinPrice(double maxPrice, double minPrice, double closePrice)
        {
            // Writes the same limits into both pages and reveals the tick preview labels, which
            // the designer hides. It does not recompute the step, so the new ClosePrice only
            // affects the percent limit step on the next UpdatePriceTick call.
            this.spe_MaxPrice.Value = (decimal)maxPrice;
            this.spe_MinPrice.Value = (decimal)minPrice;
            this.spe_MaxTickPrice.Value = (decimal)maxPrice;
            this.spe_MinTickPrice.Value = (decimal)minPrice;
            this.lciTickDown.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.LciTickUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ClosePrice = closePrice;
        }
        /// <summary>
        /// 设置网格交易参数
        /// </summary>
        /// <param name="parmJason">网格交易参数的json对象</param>
        /// <param name="priceTick"> priceTick的value值</param>
        public void SetBelsaRioParm(BelsaRioParm parmJason, double priceTick)
        {
            // Set before any spinner value changes, because setting a tick spinner fires its
            // EditValueChanged handler, which calls UpdatePriceTick with this field.
            this.BasePriceTick = priceTick;
            // 'a' selects percent mode, where stored ranges are fractions shown as percent (0.02
            // becomes 2). Any other value selects tick mode, where the stored ranges go into the
            // spinners unchanged as tick counts.
            if (parmJason.cPriceType =='a')
            {
                this.spe_DownPrice.Value = (decimal)(parmJason.dLowerRange*100);
                this.spe_UpPrice.Value = (decimal)(parmJason.dUpperRange*100);
                this.panlMain.SelectedPageIndex = 0;
            }
            else
            {
                this.spe_DownTickPrice.Value = (decimal)parmJason.dLowerRange;
                this.spe_UpTickPrice.Value = (decimal)parmJason.dUpperRange;
                // Refreshes both preview labels and both sets of limit-editor steps, even when the
                // spinner values did not change and their handlers therefore did not run.
                UpdatePriceTick(BasePriceTick, false);
                UpdatePriceTick(BasePriceTick, true);
                this.panlMain.SelectedPageIndex = 1;
            }
            // Limits are written to both pages whatever the mode, so the getters return them
            // whichever page stays selected.
            this.spe_MaxPrice.Value = (decimal)parmJason.dPriceMax;
            this.spe_MinPrice.Value = (decimal)parmJason.dPriceMin;
            this.spe_MaxTickPrice.Value = (decimal)parmJason.dPriceMax;
            this.spe_MinTickPrice.Value = (decimal)parmJason.dPriceMin;
        }
        /// <summary>
        /// 设置最大最小价格是否显示
        /// </summary>
        /// <param name="vs">是否显示</param>
        public void SetPriceRangeVisable(bool vs)
        {

            // Toggles the four limit editors and the two tooltip icons that explain the limits.
            // The percent and tick tooltip icons stay visible.
            DevExpress.XtraLayout.Utils.LayoutVisibility  visiable= vs ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciM1.Visibility = visiable;
            LciM2.Visibility = visiable;
            LciM3.Visibility = visiable;
            LciM4.Visibility = visiable;
            LciM5.Visibility = visiable;
            LciM6.Visibility = visiable;
        }

        /// <summary>
        /// 设置网格交易参数
        /// </summary>
        /// <param name="parmJason">网格交易参数的json对象</param>
        /// <param name="priceTick"> priceTick的value值</param>
        public void SetBelsaRioParm(BelsaRioParmData parmJason, double priceTick,double preClose=0)
        {
            // Unlike the BelsaRioParm overload, this one also sets ClosePrice, from preClose,
            // which defaults to 0.
            this.BasePriceTick = priceTick;
            this.ClosePrice = preClose;
            if (parmJason.cPriceType == 'a')
            {
                this.spe_DownPrice.Value = (decimal)(parmJason.dLowerRange * 100);
                this.spe_UpPrice.Value = (decimal)(parmJason.dUpperRange * 100);
                this.panlMain.SelectedPageIndex = 0;
            }
            else
            {
                // In tick mode the stored ranges are price offsets. They are turned into tick
                // counts by multiplying by 10 to the power of the tick's decimal count. Tick 0.01
                // builds "100", so an offset of 0.03 becomes 3 ticks; tick 1 builds "1".
                int digitNum = 1;
                string tempTick = "1";
                //获取具体的小数点位数
                string[] strValTemp = priceTick.ToString().Split('.');
                if (strValTemp.Length > 1)
                {
                    for (int i = 0; i < strValTemp[1].Length; i++)
                    {
                        tempTick = tempTick + "0";
                    }
                }
                // With ten or more decimals the built string exceeds the int range. TryParse then
                // fails and sets digitNum to 0, so both tick spinners receive 0.
                int.TryParse(tempTick, out digitNum);
                this.spe_DownTickPrice.Value = (decimal)(parmJason.dLowerRange * digitNum);
                this.spe_UpTickPrice.Value = (decimal)(parmJason.dUpperRange * digitNum);
                UpdatePriceTick(BasePriceTick, false);
                UpdatePriceTick(BasePriceTick, true);
                this.panlMain.SelectedPageIndex = 1;
            }
            this.spe_MaxPrice.Value = (decimal)parmJason.dPriceMax;
            this.spe_MinPrice.Value = (decimal)parmJason.dPriceMin;
            this.spe_MaxTickPrice.Value = (decimal)parmJason.dPriceMax;
            this.spe_MinTickPrice.Value = (decimal)parmJason.dPriceMin;
            int digitNum1 = 2;
            //获取具体的小数点位数
            string[] strValTemp1 = this.BasePriceTick.ToString().Split('.');
            if (strValTemp1.Length == 2)
            {
                digitNum1 = strValTemp1[1].Length;
            }
            // In the percent branch nothing else sets these steps, so a zero preClose keeps the
            // previous ones. In the tick branch, the UpdatePriceTick calls above have already set
            // them from ClosePrice, 0 included.
            if (ClosePrice != 0)
            {
                var increment = Math.Round(ClosePrice * 0.01, digitNum1);
                this.spe_MinPrice.Properties.Increment = (decimal)increment;
                this.spe_MaxPrice.Properties.Increment = (decimal)increment;
            }
            this.spe_MinTickPrice.Properties.Increment = (decimal)this.BasePriceTick;
            this.spe_MaxTickPrice.Properties.Increment = (decimal)this.BasePriceTick;
        }
        /// <summary>
        /// 获取最小价格（百分比或者浮动）
        /// </summary>
        /// <param name="isBasket">是否篮子</param>
        /// <param name="priceTick">最小价格变动</param>
        /// <returns></returns>
        public double GetdDownBuyPrice(bool isBasket = false, double priceTick = 0.01)
        {
            // Percent page: basket callers get the percent as shown (2), others get the fraction
            // (0.02). Tick page: basket callers get the truncated tick count, others get the count
            // times BasePriceTick, so -3 becomes -0.03 with tick 0.01.
            if (this.panlMain.SelectedPageIndex == 0)
            {
                if (isBasket == true)
                {
                    return (double)this.spe_DownPrice.Value;
                }
                else
                {
                    return (double)this.spe_DownPrice.Value / 100;
                }
            }
            else
            {
                if (isBasket == true)
                {
                    return (double)((int)this.spe_DownTickPrice.Value);
                }
                else
                {
                    return (int)this.spe_DownTickPrice.Value * this.BasePriceTick;
                }
            }
        }
        /// <summary>
        /// 获取获取最大卖出价格（百分比或者浮动）
        /// </summary>
        /// <param name="isBasket">是否买入篮子</param>
        /// <param name="priceTick">最小价格变动</param>
        /// <returns></returns>
        public double GetdUpSellPrice(bool isBasket = false, double priceTick = 0.01)
        {
            // Mirrors GetdDownBuyPrice for the up/sell spinners: percent or fraction on page 0,
            // tick count or count times BasePriceTick on page 1.
            if (this.panlMain.SelectedPageIndex == 0)
            {
                if (isBasket == true)
                {
                    return (double)this.spe_UpPrice.Value;
                }
                else
                {
                    return (double)this.spe_UpPrice.Value / 100;
                }
            }
            else
            {
                if (isBasket == true)
                {
                    return (double)((int)this.spe_UpTickPrice.Value);
                }
                else
                {
                    return (int)this.spe_UpTickPrice.Value * this.BasePriceTick;
                }
            }
        }
        /// <summary>
        /// 获取最大价格
        /// </summary>
        /// <returns>最大价格</returns>
        public double GetMaxPrice()
        {
            // Reads the selected page only. The setters give both pages the same limits, but a
            // user edit on one page is not copied to the other.
            if (this.panlMain.SelectedPageIndex == 0)
            {
                return (double)this.spe_MaxPrice.Value;
            }
            else
            {
                return (double)this.spe_MaxTickPrice.Value;
            }
        }
        /// <summary>
        /// 获取最小价格
        /// </summary>
        /// <returns>最小价格</returns>
        public double GetMinPrice()
        {
            if (this.panlMain.SelectedPageIndex == 0)
            {
                return (double)this.spe_MinPrice.Value;
            }
            else
            {
                return (double)this.spe_MinTickPrice.Value;
            }
        }
        //获取选项卡提示
        public string GetWarnTip()
        {
            // Returns a label naming the active mode: "幅度" for the percent page, "Tick" for the
            // tick page.
            if (this.panlMain.SelectedPageIndex == 0)
            {
                return "幅度";
            }
            else
            {
                return "Tick";
            }
        }
        /// <summary>
        /// Percent spinners have no preview label, so they only notify subscribers.
        /// </summary>
        private void spe_DownPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (pEditValueChangedHandleEvent != null)
            {
                pEditValueChangedHandleEvent();
            }
        }

        private void spe_UpPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (pEditValueChangedHandleEvent != null)
            {
                pEditValueChangedHandleEvent();
            }
        }

        private void panlMain_TabIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 0 means percent mode and 1 means tick mode; callers can use it to tell how to read the
        /// getter results.
        /// </summary>
        public int PanlMinSelecedIndex()
        {
            return this.panlMain.SelectedPageIndex;
        }
        /// <summary>
        /// Switching pages changes which editors every getter reads, so subscribers are told to
        /// read the values again.
        /// </summary>
        private void panlMain_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            if (pEditValueChangedHandleEvent != null)
            {
                pEditValueChangedHandleEvent();
            }
        }
    }
}
