/*
 * Fills a list with the node objects held in MtpNodeManger.Dft.Nodes and raises
 * OnServerNodeClicked when a clicked item is one of them. The list shows whatever ToString each
 * node returns. The list is a snapshot and changes only when UpdateNodes is called again.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 登录节点列表: 列出已登录的服务节点，单击节点通知外部切换
    /// </summary>
    public class MtpNodeVw : XtraUserControl
    {
        private ListBoxControl lbNodes;

        /// <summary>
        /// 单击某节点
        /// </summary>
        public event EventHandler<StandardAuthResponse_MarketItem_SelectedMarketItem> OnServerNodeClicked;

        public MtpNodeVw()
        {
            this.lbNodes = new ListBoxControl();
            this.lbNodes.Dock = DockStyle.Fill;
            this.lbNodes.Name = "lbNodes";
            this.lbNodes.Click += LbNodes_Click;
            this.Controls.Add(this.lbNodes);
        }

        /// <summary>
        /// 重新载入节点列表
        /// </summary>
        public void UpdateNodes()
        {
            // BeginUpdate/EndUpdate avoids a repaint per item. Clearing first means repeated calls
            // replace the list rather than add duplicates.
            lbNodes.BeginUpdate();
            lbNodes.Items.Clear();
            // A null collection leaves the list empty.
            var nodes = MtpNodeManger.Dft.Nodes;
            if (nodes != null)
            {
                foreach (var node in nodes)
                {
                    lbNodes.Items.Add(node);
                }
            }
            lbNodes.EndUpdate();
        }

        private void LbNodes_Click(object sender, EventArgs e)
        {
            // A click with no selection, or on an item of another type, raises nothing.
            if (lbNodes.SelectedItem is StandardAuthResponse_MarketItem_SelectedMarketItem node)
            {
                OnServerNodeClicked?.Invoke(this, node);
            }
        }
    }
}
