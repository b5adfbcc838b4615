/*
 * Collects the settings for an iceberg order on one instrument (slice volume, cancel trigger,
 * price preference, time window, sending order) and turns them into an order record and a text
 * summary. Init must run first: it tints the editors, wires the two radio handlers that show or
 * hide the numeric boxes, fills the time window, and stores the instrument, volume and direction
 * that CalcSuanfa later reads. CheckValidation and CalcSuanfa read the same controls, so a value
 * that passes the check is the value that gets packed.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.custom_make
{
    /// <summary>
    /// 冰山算法
    /// </summary>
    public partial class IceBergWzdPg : UserControl, IS05CustomMakePage
    {
        /// <summary>
        /// @req
        /// 向导查询用的商品信息
        /// </summary>
        private AppInstrumentData instrument_data = null;

        /// <summary>
        /// @opt
        /// 输入下单量
        /// </summary>
        private int org_volume = 0;

        /// <summary>
        /// The constructor sets this to "Iceberg", the same literal that CalcSuanfa writes into
        /// SuanFaMing.
        /// </summary>
        public string PageName { get; set; }

        /// <summary>
        /// 根据M5的·方向·来决定方向
        /// </summary>
        private ApiToraDirectionType direction_type = ApiToraDirectionType.Buy;

        #region init

        public IceBergWzdPg()
        {
            InitializeComponent();
            PageName = "Iceberg";
        }

        /// <summary>
        /// Must precede CalcSuanfa, which dereferences instrument_data. Calling it again adds the
        /// handlers a second time, but both handlers only set a visibility, so repeated calls
        /// change nothing.
        /// </summary>
        public void Init(
            AppInstrumentData instrument,
            int volume,
            ApiToraDirectionType direction)
        {
            // The type check is exact rather than an 'is' test, so each editor class needs its own
            // branch, and a subclass of these editors would match none of them.
            foreach (var c in layoutControl2.Controls)
            {
                if (c.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    (c as DevExpress.XtraEditors.TextEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (c.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                {
                    (c as DevExpress.XtraEditors.RadioGroup).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (c.GetType() == typeof(DevExpress.XtraEditors.TimeEdit))
                {
                    (c as DevExpress.XtraEditors.TimeEdit).BackColor = AppConstantString.AppGridBackColor;
                }
            }

            // The handlers are attached only now and do not fire here, so both numeric boxes keep
            // the designer's visible state until the user changes a selection.
            this.rg_vol_type.SelectedIndexChanged += Rg_vol_type_SelectedIndexChanged;
            this.rg_cancel_type.SelectedIndexChanged += Rg_cancel_type_SelectedIndexChanged;

            PresenterHelper.CalcStartAndEndTime(out DateTime timestart, out DateTime timeend);
            te_time_st.EditValue = timestart;
            te_time_ed.EditValue = timeend;

            this.instrument_data = instrument;
            this.org_volume = volume;
            this.direction_type = direction;
            // Replaces the designer default of 500, so the fixed slice size starts equal to the
            // whole order volume.
            te_vol_std.Text = this.org_volume.ToString();
        }

        #endregion init

        #region event

        /// <summary>
        /// Only index 0 shows the seconds box. Index 1, or -1 when nothing is selected, hides it.
        /// </summary>
        private void Rg_cancel_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            //定时撤单
            if (this.rg_cancel_type.SelectedIndex == 0)
            {
                this.lci_cancel_std.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //行情变动撤单
            else
            {
                this.lci_cancel_std.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void Rg_vol_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            //固定数量
            if (this.rg_vol_type.SelectedIndex == 0)
            {
                this.lci_vol_std.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //随机数量
            else
            {
                this.lci_vol_std.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        #endregion event

        #region interface

        /// <summary>
        /// A failed TryParse leaves 0, so empty text or a number too large for int is rejected like
        /// zero. The digits-only mask means a minus sign cannot be typed. Indexes other than 0 skip
        /// the checks.
        /// </summary>
        public bool CheckValidation(out string errMessage)
        {
            errMessage = "";

            int v_vol = 0;
            if (this.rg_vol_type.SelectedIndex == 0)
            {
                int.TryParse(this.te_vol_std.Text, out v_vol);
                if (v_vol <= 0)
                {
                    errMessage = "固定数量应该是正整数";
                    return false;
                }
            }

            int v_cancel = 0;
            if (this.rg_cancel_type.SelectedIndex == 0)
            { int.TryParse(this.te_cancel_std.Text, out v_cancel);
                if (v_cancel <= 0)
                {
                    errMessage = "定时撤单应该是正整数";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The catch returns the record even if a step throws, for example on a null
        /// instrument_data or a null time EditValue. The fields set before the failure are kept and
        /// the later ones stay at their defaults.
        /// </summary>
        public object[] CalcSuanfa()
        {
            var s05_comb = new S05CombOrderData();

            try
            {
                s05_comb.szSecurityID = this.instrument_data.SecurityId;
                s05_comb.iExchangeID = this.instrument_data.exchangeId;
                s05_comb.iTarget = this.org_volume;
                s05_comb.iDirection = (char)direction_type;

                s05_comb.SuanFaMing = "Iceberg";

                s05_comb.szStartTime_D = (DateTime)this.te_time_st.EditValue;
                s05_comb.szEndTime_D = (DateTime)this.te_time_ed.EditValue;

                // Fixed mode gives min and max the same value: an entry of 300 becomes 300 and
                // 300. Any other index, including -1, uses a range from 100 up to the full order,
                // for example 100 to 5000 for a volume of 5000.
                int v_vol = 0;
                if (this.rg_vol_type.SelectedIndex == 0)
                {
                    int.TryParse(this.te_vol_std.Text, out v_vol);
                    s05_comb.iMinVolume = v_vol;
                    s05_comb.iMaxVolume = v_vol;
                }
                else
                {
                    s05_comb.iMinVolume = 100;
                    s05_comb.iMaxVolume = this.org_volume;
                }

                // When index 0 is not chosen, iInterTime stays 0.
                int v_cancel = 0;
                if (this.rg_cancel_type.SelectedIndex == 0)
                {
                    int.TryParse(this.te_cancel_std.Text, out v_cancel);
                }
                s05_comb.iInterTime = v_cancel;

                s05_comb.VIPType = 'S';
                s05_comb.Priority = 'a';
                s05_comb.OrderType = 'd';
            }
            catch (Exception)
            {
            }

            return new object[] { s05_comb };
        }

        /// <summary>
        /// Reads the controls directly, so the summary matches what CalcSuanfa would pack for the
        /// same selections.
        /// </summary>
        public string SummarySuanfa()
        {
            var str = new StringBuilder();

            str.AppendLine("------------Iceberg------------");
            if (this.rg_vol_type.SelectedIndex == 0)
            {
                // If the text does not parse, the summary shows 0.
                int.TryParse(this.te_vol_std.Text, out int volume);
                str.AppendLine($"1、下单时使用固定数量[{volume}]");
            }
            else
            {
                str.AppendLine($"1、下单时使用随机数量");
            }

            if (this.rg_cancel_type.SelectedIndex == 0)
            {
                int.TryParse(this.te_cancel_std.Text, out int cancel);
                str.AppendLine($"2、当委托不成交时，每隔[{cancel}]秒撤单");
            }
            else
            {
                str.AppendLine($"2、当委托不成交时，每当行情变动时撤单");
            }

            if (this.rg_price_type.SelectedIndex == 0)
            {
                str.AppendLine($"3、下单时，优先保证成本，将使用本方价+1TICK");
            }
            else
            {
                str.AppendLine($"3、下单时，优先保证成交，将使用市价/对手价");
            }

            // Uses Text rather than EditValue, so the times appear in the editors' HH:mm:ss
            // display format.
            str.AppendLine($"4、本算法将开始于[{this.te_time_st.Text}]，结束于[{this.te_time_ed.Text}]");

            if (this.rg_place_order.SelectedIndex == 0)
            {
                str.AppendLine($"5、下单顺序：第一笔完全成交后再发第二笔，以此类推");
            }
            else
            {
                str.AppendLine($"5、下单顺序：第一笔部分成交后就发第二笔，第一笔完全成交且第二笔部分成交后发第三笔，以此类推");
            }
            
            return str.ToString();
        }

        #endregion interface
    }
}
