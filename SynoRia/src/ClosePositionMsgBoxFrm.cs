/*
 * Shows a modal prompt to close a position, with the instrument, the volume that can be closed,
 * and a spin edit for the volume to close. Confirming raises OnConfirmClosePosition with the
 * chosen volume and then sets DialogResult.Yes. Cancelling only sets DialogResult.No, so
 * subscribers get no event on cancel.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SynoRia
{
    /// <summary>
    /// 平仓确认的参数: 确认时选定的平仓手数
    /// </summary>
    public class ClosePositionConfirmEventArgs : EventArgs
    {
        public int CloseVolume { get; }

        public ClosePositionConfirmEventArgs(int closeVolume)
        {
            CloseVolume = closeVolume;
        }
    }

    /// <summary>
    /// 平仓确认框: 显示合约与可平手数，可改小平仓手数；"确定"先发出OnConfirmClosePosition再以DialogResult.Yes关闭
    /// </summary>
    public class ClosePositionMsgBoxFrm : XtraForm
    {
        private LabelControl lblMsg;
        private SpinEdit speVolume;
        private SimpleButton btnYes;
        private SimpleButton btnNo;

        public event EventHandler<ClosePositionConfirmEventArgs> OnConfirmClosePosition;

        public ClosePositionMsgBoxFrm(string securityId, int availableVolume)
        {
            InitializeComponent();
            lblMsg.Text = string.Format("确定平仓{0}吗？可平{1}手", securityId, availableVolume);
            speVolume.Properties.MinValue = 1;
            // The maximum is held at 1 or more, so the range never falls below the minimum of 1.
            speVolume.Properties.MaxValue = Math.Max(availableVolume, 1);
            speVolume.Value = availableVolume;
            btnYes.Click += (s, e) =>
            {
                // The event is raised while the dialog is still open, before setting DialogResult
                // closes it.
                OnConfirmClosePosition?.Invoke(this, new ClosePositionConfirmEventArgs((int)speVolume.Value));
                this.DialogResult = DialogResult.Yes;
            };
            btnNo.Click += (s, e) => { this.DialogResult = DialogResult.No; };
        }

        private void InitializeComponent()
        {
            this.lblMsg = new LabelControl();
            this.speVolume = new SpinEdit();
            this.btnYes = new SimpleButton();
            this.btnNo = new SimpleButton();
            this.SuspendLayout();
            this.lblMsg.Location = new Point(12, 14);
            this.lblMsg.Size = new Size(296, 20);
            this.speVolume.Location = new Point(12, 42);
            this.speVolume.Size = new Size(296, 22);
            this.btnYes.Location = new Point(122, 76);
            this.btnYes.Size = new Size(90, 28);
            this.btnYes.Text = "确定";
            this.btnNo.Location = new Point(218, 76);
            this.btnNo.Size = new Size(90, 28);
            this.btnNo.Text = "取消";
            this.ClientSize = new Size(320, 116);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.speVolume);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClosePositionMsgBoxFrm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "平仓确认";
            this.ResumeLayout(false);
        }
    }
}
