/*
 * Lets the user edit the price and volume of a futures order; on confirm it cancels the original
 * order and places a new limit order through PresenterHelper. The fill-based constructor builds a
 * synthetic order with direction and offset flipped and skips the cancel, so it only places the
 * opposite order. Basket child orders make neither call, leaving the chosen values in the
 * properties for the caller. Every successful confirm ends with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 期货改单窗口: 修改价格和数量后撤销原委托并按新价量重新报单。
    /// 篮子子单(isBD)只把新价量留在属性中，由调用方报单
    /// </summary>
    public class XtraCtpReplaceForm : XtraForm
    {
        /// <summary>
        /// The order being replaced, or the synthetic one built from a fill; its exchange,
        /// direction, offset and hedge flags shape the new order.
        /// </summary>
        private readonly AppCtpOrderData ctpOrder;
        private readonly bool isBasketOrder;
        private readonly bool isReverseOrder;
        private LabelControl lblInstrument;
        private LabelControl lblPrice;
        private LabelControl lblVolume;
        private SpinEdit spePrice;
        private SpinEdit speVolume;
        private SimpleButton btnOK;

        /// <summary>
        /// 确认改单
        /// </summary>
        public bool Order { get; private set; }
        public bool LimitOrder { get; private set; }
        public double LimitPrice { get; private set; }
        public int OrderVolume { get; private set; }
        public char HegaFlage { get; private set; }

        public XtraCtpReplaceForm(AppCtpOrderData pOrder, AppAssetData pAsset)
            : this(pOrder, pAsset, false, null, 0)
        {
        }

        /// <summary>
        /// 反向委托: 以一笔期货成交的合约、价格和数量，按相反的买卖和开平新报一笔委托(不撤任何委托)
        /// </summary>
        public XtraCtpReplaceForm(AppCommonFillData pFill)
            : this(new AppCtpOrderData()
            {
                InstrumentID = pFill.SecurityId,
                InstrumentName = pFill.SecurityName,
                ExchangeID = pFill.ExchangeIdStr,
                Direction = pFill.Direction == '0' ? '1' : '0',
                OffsetFlag = pFill.OffsetFlag == '0' ? '1' : '0',
                HedgeFlag = pFill.HedgeFlag,
                LimitPrice = (decimal)pFill.FillPrice,
                VolumeTotal = pFill.FillAmount
            }, null)
        {
            // This runs after the chained constructor, so BtnOK_Click sees the flag and skips the
            // cancel. The synthetic order maps Direction and OffsetFlag '0' to '1', and any other
            // value to '0'.
            this.isReverseOrder = true;
            this.Text = "反向委托";
        }

        public XtraCtpReplaceForm(AppCtpOrderData pOrder, AppAssetData pAsset, bool isBD, string basketId, int leftVol)
        {
            InitializeComponent();
            this.ctpOrder = pOrder;
            this.isBasketOrder = isBD;
            this.lblInstrument.Text = pOrder.InstrumentID + " " + pOrder.InstrumentName + " " + pOrder.DirectionStr + pOrder.OffsetFlagStr;
            this.spePrice.Value = pOrder.LimitPrice;
            // A basket child with a positive leftVol offers that remaining volume; otherwise the
            // dialog offers VolumeTotal. Example: isBD true, leftVol 0 and VolumeTotal 5 show 5.
            this.speVolume.Value = isBD && leftVol > 0 ? leftVol : pOrder.VolumeTotal;
            this.btnOK.Click += BtnOK_Click;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            int volume = (int)speVolume.Value;
            if (volume <= 0)
            {
                XtraMessageBox.Show("请输入委托数量", "提示");
                return;
            }
            // For basket orders these properties are the only output, because nothing is placed
            // here.
            Order = true;
            LimitOrder = true;
            LimitPrice = (double)spePrice.Value;
            OrderVolume = volume;
            HegaFlage = ctpOrder.HedgeFlag;
            if (!isBasketOrder)
            {
                bool isShfe = ctpOrder.ExchangeID == "SHFE" || ctpOrder.ExchangeID == "INE";
                if (!isReverseOrder)
                    PresenterHelper.CtpOrderCancel(ctpOrder);
                // Direction '0' and OffsetFlag '0' are passed as booleans, together with the
                // SHFE/INE check and a test for OffsetFlag '3'.
                PresenterHelper.CtpOrderPlace(ctpOrder.InstrumentID, ctpOrder.Direction == '0', ctpOrder.OffsetFlag == '0', volume, true, LimitPrice,
                    isShfe, ctpOrder.OffsetFlag == '3', hede: ctpOrder.HedgeFlag);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblInstrument = new LabelControl();
            this.lblPrice = new LabelControl();
            this.lblVolume = new LabelControl();
            this.spePrice = new SpinEdit();
            this.speVolume = new SpinEdit();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            this.lblInstrument.Location = new Point(20, 16);
            this.lblInstrument.Size = new Size(260, 20);
            this.lblPrice.Location = new Point(20, 49);
            this.lblPrice.Text = "价格";
            this.spePrice.Location = new Point(80, 46);
            this.spePrice.Name = "spePrice";
            this.spePrice.Size = new Size(200, 24);
            this.lblVolume.Location = new Point(20, 83);
            this.lblVolume.Text = "数量";
            this.speVolume.Location = new Point(80, 80);
            this.speVolume.Name = "speVolume";
            this.speVolume.Size = new Size(200, 24);
            this.speVolume.Properties.IsFloatValue = false;
            this.btnOK.Location = new Point(200, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.Text = "改单";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(300, 156);
            this.Controls.Add(this.lblInstrument);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.spePrice);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.speVolume);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraCtpReplaceForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "期货改单";
            this.ResumeLayout(false);
        }
    }
}
