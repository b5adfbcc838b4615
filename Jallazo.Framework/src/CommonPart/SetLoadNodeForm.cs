/*
 * Shows the logged-in nodes for one asset type as a list, and on OK records the node ID at the
 * selected row; the caller reads SelectedNodeID after ShowDialog. Credit and option types read
 * their own node lists, and every other type reads the stock list. Each list row sits at the same
 * position as its node in nodes, which is how the OK handler maps a row back to its node.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 多节点时装载文件前选择节点: 列出该账户类型已登录的节点，确定后由SelectedNodeID取回，取消时为null
    /// </summary>
    public class SetLoadNodeForm : XtraForm
    {
        /// <summary>
        /// 选中的节点号
        /// </summary>
        public string SelectedNodeID { get; private set; }

        private LabelControl lblTip;
        private ListBox lbNodes;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        /// <summary>
        /// The OK handler indexes this by list position; it is never null after construction.
        /// </summary>
        private readonly List<StandardAuthResponse_MarketItem_SelectedMarketItem> nodes;

        public SetLoadNodeForm(AppAssetType assetType)
        {
            InitializeComponent();
            if (assetType == AppAssetType.Credit)
                nodes = MtpNodeManger.Dft.CrtNodes;
            else if (assetType == AppAssetType.Option)
                nodes = MtpNodeManger.Dft.OPTNodes;
            else
                nodes = MtpNodeManger.Dft.StkNodes;
            // A missing list becomes an empty one, so the dialog still opens with no rows, and OK
            // then leaves SelectedNodeID null.
            nodes = nodes ?? new List<StandardAuthResponse_MarketItem_SelectedMarketItem>();
            foreach (StandardAuthResponse_MarketItem_SelectedMarketItem node in nodes)
            {
                lbNodes.Items.Add(node.nodeId + " " + node.nodeName);
            }
            if (lbNodes.Items.Count > 0)
                lbNodes.SelectedIndex = 0;
            btnOk.Click += (s, e) =>
            {
                if (lbNodes.SelectedIndex >= 0)
                    SelectedNodeID = nodes[lbNodes.SelectedIndex].nodeId;
                this.DialogResult = DialogResult.OK;
            };
            btnCancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; };
        }

        private void InitializeComponent()
        {
            this.lblTip = new LabelControl();
            this.lbNodes = new ListBox();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblTip
            // 
            this.lblTip.Location = new Point(12, 12);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(256, 20);
            this.lblTip.Text = "请选择装载的节点：";
            // 
            // lbNodes
            // 
            this.lbNodes.Location = new Point(12, 38);
            this.lbNodes.Name = "lbNodes";
            this.lbNodes.Size = new Size(256, 140);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(82, 188);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 28);
            this.btnOk.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(178, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 28);
            this.btnCancel.Text = "取消";
            // 
            // SetLoadNodeForm
            // 
            this.ClientSize = new Size(280, 226);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.lbNodes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetLoadNodeForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择节点";
            this.ResumeLayout(false);
        }
    }
}
