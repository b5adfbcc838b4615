/*
 * Confirmation dialog that turns one or two combinable option positions into a combination order.
 * The constructor fills the labels and sets the volume to the largest amount both legs can cover.
 * OK looks up the matching combination security and sends one order with the Combine direction,
 * then closes the form.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.OptionTrade
{
    /// <summary>
    /// 组合报单确认: 由可组合持仓(一腿或两腿)找到对应的组合合约，填数量后以"组合"方向报单
    /// </summary>
    public class InputCombOrderVw : XtraForm
    {
        private readonly AppOptionPositionData leg1;
        /// <summary>
        /// Null when the combination has only one leg; the label, the volume cap and the security
        /// lookup all treat null as single-leg.
        /// </summary>
        private readonly AppOptionPositionData leg2;
        private LabelControl lbStrategy;
        private LabelControl lbLeg1;
        private LabelControl lbLeg2;
        private SpinEdit speVolume;
        private SimpleButton sbtnOk;
        private SimpleButton sbtnCancel;

        public static void ShowDialog(AppOptionPositionData leg1, AppOptionPositionData leg2)
        {
            // ShowDialog blocks until Close is called from either button, and the using block then
            // disposes the form.
            using (var frm = new InputCombOrderVw(leg1, leg2))
            {
                frm.ShowDialog();
            }
        }

        private InputCombOrderVw(AppOptionPositionData leg1, AppOptionPositionData leg2)
        {
            this.leg1 = leg1;
            this.leg2 = leg2;
            InitializeComponent();
            lbStrategy.Text = "组合策略: " + leg1.CombStrategyTx;
            lbLeg1.Text = "腿1: " + leg1.SecurityID + " " + leg1.SecurityName;
            lbLeg2.Text = "腿2: " + (leg2 == null ? "--" : leg2.SecurityID + " " + leg2.SecurityName);
            // The volume cannot exceed the smaller leg, e.g. leg1.Position 10 and leg2.Position 5
            // give a maximum and default of 5; with no leg2 the full leg1 position is used.
            int maxVol = leg2 == null ? leg1.Position : Math.Min(leg1.Position, leg2.Position);
            speVolume.Properties.MaxValue = maxVol;
            speVolume.Value = maxVol;
            sbtnOk.Click += SbtnOk_Click;
            sbtnCancel.Click += (s, e) => this.Close();
        }

        private void SbtnOk_Click(object sender, EventArgs e)
        {
            // Find returns the first entry with the same strategy and first leg; when leg2 is
            // null, the second-leg test is skipped, and Find returns null if nothing matches.
            var comb = PresenterHelper.instModel.GetOptionCombSecurities().Find(x => x.CombinationStrategy == leg1.CombStrategyType
                && x.Leg1SecurityID == leg1.SecurityID && (leg2 == null || x.Leg2SecurityID == leg2.SecurityID));
            if (comb == null)
            {
                MessageBox.Show("未找到对应的组合合约");
                return;
            }
            // The spin value is truncated to int, and the investor and shareholder always come
            // from leg1.
            new OptionOrderManager().CombOrderInsert(comb.CombSecurityID, comb.ExchangeID, comb.CombinationStrategy,
                TTORATstpSPCombDirectionType.TORA_TSTP_SP_CBD_Combine, (int)speVolume.Value, leg1.InvestorID, leg1.ShareholderID);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbStrategy = new LabelControl();
            this.lbLeg1 = new LabelControl();
            this.lbLeg2 = new LabelControl();
            this.speVolume = new SpinEdit();
            this.sbtnOk = new SimpleButton();
            this.sbtnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lbStrategy.Location = new Point(12, 12);
            this.lbLeg1.Location = new Point(12, 38);
            this.lbLeg2.Location = new Point(12, 64);
            this.speVolume.Location = new Point(12, 92);
            this.speVolume.Size = new Size(120, 20);
            this.speVolume.Properties.MinValue = 1;
            this.sbtnOk.Location = new Point(142, 130);
            this.sbtnOk.Size = new Size(80, 26);
            this.sbtnOk.Text = "组合";
            this.sbtnCancel.Location = new Point(230, 130);
            this.sbtnCancel.Size = new Size(80, 26);
            this.sbtnCancel.Text = "取消";
            this.ClientSize = new Size(322, 168);
            this.Controls.Add(this.lbStrategy);
            this.Controls.Add(this.lbLeg1);
            this.Controls.Add(this.lbLeg2);
            this.Controls.Add(this.speVolume);
            this.Controls.Add(this.sbtnOk);
            this.Controls.Add(this.sbtnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "组合报单";
            this.ResumeLayout(false);
        }
    }
}
