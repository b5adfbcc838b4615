/*
 * Builds a right-aligned status-bar entry whose dropdown holds a node list view, and keeps the
 * entry's text in step with the selected node. The constructor creates the bar item, its popup
 * editor and the popup container, and docks the node view inside the container. It then subscribes
 * to two events: the view's node-click event and the shared manager's NodeUpdated event. Both
 * handlers queue their work on the owner form with BeginInvoke, so the bar item and the view are
 * only touched on the form's own thread.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;

//登录服务节点
namespace Jallazo.Framework.Layout
{
    public class MtpNodeUIManager
    {
        private DevExpress.XtraBars.BarEditItem beiNodes;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit rpstyPceNodes;

        private DevExpress.XtraEditors.PopupContainerControl ppccNodes;
        private System.Windows.Forms.Form ownerForm;
        /// <summary>
        /// Created once in the constructor and reused; it is both the dropdown's content and the
        /// source of click events.
        /// </summary>
        private Jallazo.Framework.CommonPart.MtpNodeVw nodeVw = null;

        public MtpNodeUIManager(DevExpress.XtraBars.Bar statusBar, System.Windows.Forms.Form frm)
        {
            // Kept only for BeginInvoke, so both event handlers can hand their work to this form's
            // thread.
            ownerForm= frm;
            this.beiNodes = new DevExpress.XtraBars.BarEditItem();
            this.rpstyPceNodes = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();

            this.ppccNodes= new DevExpress.XtraEditors.PopupContainerControl();

            
            nodeVw= new CommonPart.MtpNodeVw();
            nodeVw.OnServerNodeClicked += NodeVw_OnServerNodeClicked;


            statusBar.AddItem(this.beiNodes);
            this.beiNodes.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.beiNodes.Edit = this.rpstyPceNodes;
            this.beiNodes.Caption = "登录节点";
            // Starts empty; the first NodeUpdated or node click fills in the node text.
            this.beiNodes.EditValue = "";
            this.beiNodes.ContentHorizontalAlignment = DevExpress.XtraBars.BarItemContentAlignment.Center;
            this.beiNodes.EditWidth = 250;
            // Linking the repository editor to the container is what makes the bar item's dropdown
            // show the node view.
            this.rpstyPceNodes.PopupControl = this.ppccNodes;

            this.rpstyPceNodes.AutoHeight = false;
            this.rpstyPceNodes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rpstyPceNodes.Appearance.BackColor = AppConstantString.AppGridBackColor;

            this.ppccNodes.Controls.Add(nodeVw);
            nodeVw.Dock = System.Windows.Forms.DockStyle.Fill;

            // Subscribing to the shared Dft instance means every node update, from any caller,
            // refreshes this bar item.
            MtpNodeManger.Dft.NodeUpdated += Dft_NodeUpdated;
        }

        /// <summary>
        /// Reloads the node list in the view, then shows CurSTKNode's ToString() as the bar item's
        /// text, so the status bar follows whatever node the manager now reports as current.
        /// </summary>
        private void Dft_NodeUpdated(object sender, EventArgs e)
        {
            System.Windows.Forms.MethodInvoker invoker= new System.Windows.Forms.MethodInvoker(()=> {

                nodeVw.UpdateNodes();

                
                this.beiNodes.EditValue = MtpNodeManger.Dft.CurSTKNode.ToString();
            });

            ownerForm.BeginInvoke(invoker);
        }

        /// <summary>
        /// Shows the clicked node's text in the bar item, then closes the dropdown through its
        /// owning editor; closing is skipped when OwnerEdit is null.
        /// </summary>
        private void NodeVw_OnServerNodeClicked(object sender, StandardAuthResponse_MarketItem_SelectedMarketItem e)
        {

            System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(() => {

                this.beiNodes.EditValue = e.ToString();

                if (this.ppccNodes.OwnerEdit!=null)
                {
                    this.ppccNodes.OwnerEdit.ClosePopup();
                }
            });

            ownerForm.BeginInvoke(invoker);
        }

    }
}
