/*
 * One modal dialog serves three actions. ShowDialogForOrder preloads an order's price and volume
 * for an edit. ShowDialogForTrade preloads a trade for a follow-up in the same direction or a
 * reverse in the opposite direction. On OK the form validates the volume, sends a limit order
 * through its own OptionOrderManager, and sets DialogResult to OK, which closes the modal dialog.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 期权改单/追单/反向单窗口: 改单撤销原委托后按新价量重报(OptionOrderManager.InputOrderAfterCancle)；
    /// 追单按成交方向、反向单按相反方向以限价报单
    /// </summary>
    public class OptionReplaceFrm : XtraForm
    {
        private const string LimitPriceType = "限价";
        /// <summary>
        /// Each form instance creates and owns its own manager.
        /// </summary>
        private readonly OptionOrderManager orderManager = new OptionOrderManager();
        /// <summary>
        /// BtnOK_Click checks this field before editingTrade, so once it is set the form treats OK
        /// as an order edit.
        /// </summary>
        private AppOptionOrderData editingOrder;
        private AppOptionTradeData editingTrade;
        private bool isReverse;

        private LabelControl lblSecurity;
        private LabelControl lblPrice;
        private LabelControl lblVolume;
        private SpinEdit spePrice;
        private SpinEdit speVolume;
        private SimpleButton btnOK;

        public OptionReplaceFrm()
        {
            InitializeComponent();
            this.btnOK.Click += BtnOK_Click;
        }

        /// <summary>
        /// 改单
        /// </summary>
        public DialogResult ShowDialogForOrder(AppOptionOrderData order)
        {
            editingOrder = order;
            this.Text = "改单";
            this.lblSecurity.Text = order.SecurityID + " " + order.SecurityName;
            // Double prices are cast to decimal because SpinEdit works in decimal; they are
            // converted back to double on OK.
            this.spePrice.Value = (decimal)order.LimitPrice;
            this.speVolume.Value = order.Volume;
            return this.ShowDialog();
        }

        /// <summary>
        /// 追单(isReverse为false)或反向单
        /// </summary>
        public DialogResult ShowDialogForTrade(AppOptionTradeData trade, bool isReverse)
        {
            editingTrade = trade;
            this.isReverse = isReverse;
            this.Text = isReverse ? "反向单" : "追单";
            this.lblSecurity.Text = trade.SecurityID + " " + trade.SecurityName;
            this.spePrice.Value = (decimal)trade.Price;
            this.speVolume.Value = trade.Volume;
            return this.ShowDialog();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The cast truncates any fraction; the volume editor is also set to whole numbers.
            int volume = (int)speVolume.Value;
            double price = (double)spePrice.Value;
            // Zero or negative volume shows a message and keeps the dialog open with nothing sent.
            if (volume <= 0)
            {
                XtraMessageBox.Show("请输入委托数量", "提示");
                return;
            }
            if (editingOrder != null)
            {
                orderManager.InputOrderAfterCancle(editingOrder, LimitPriceType, price, volume);
            }
            else if (editingTrade != null)
            {
                TTORATstpSPDirectionType direction = editingTrade.DirectionType;
                if (isReverse)
                {
                    // Buy becomes Sell; every other direction value, including Sell, becomes Buy.
                    direction = direction == TTORATstpSPDirectionType.TORA_TSTP_SP_D_Buy ? TTORATstpSPDirectionType.TORA_TSTP_SP_D_Sell : TTORATstpSPDirectionType.TORA_TSTP_SP_D_Buy;
                }
                // Offset and hedge flags are copied from the trade unchanged, also for a reverse
                // order.
                orderManager.InputOrder(LimitPriceType, editingTrade.SecurityID, editingTrade.ExchangeIDType, direction,
                    editingTrade.OffsetFlagType, editingTrade.HedgeFlagType, price, volume);
            }
            // Reached after any send without checking a result, and also when neither order nor
            // trade was set.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblSecurity = new LabelControl();
            this.lblPrice = new LabelControl();
            this.lblVolume = new LabelControl();
            this.spePrice = new SpinEdit();
            this.speVolume = new SpinEdit();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            this.lblSecurity.Location = new Point(20, 16);
            this.lblSecurity.Size = new Size(260, 20);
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
            this.btnOK.Text = "确定";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(300, 156);
            this.Controls.Add(this.lblSecurity);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.spePrice);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.speVolume);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionReplaceFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
