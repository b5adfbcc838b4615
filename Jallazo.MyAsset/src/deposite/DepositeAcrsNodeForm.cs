/*
 * Hosts a DepositeAcrsNode control in a fixed-size, centered dialog whose caption depends on the
 * asset type. The form disposes itself when it closes. It also closes itself when a logout event
 * reports an account of the same asset type it was opened for.
 */
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Jallazo.MyAsset.deposite
{
    public class DepositeAcrsNodeForm : XtraForm
    {
        private AppAssetType CurAssetType;
        private DepositeAcrsNode depositeAcrsNodeView = null;

        public DepositeAcrsNodeForm(AppAssetType assetType)
        {
            this.CurAssetType = assetType;
            this.depositeAcrsNodeView = new DepositeAcrsNode(assetType);
            this.depositeAcrsNodeView.Dock = DockStyle.Fill;

            this.Controls.Add(this.depositeAcrsNodeView);

            this.ShowIcon = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // Only SPOT and CREDIT set a caption, so any other asset type leaves the title bar
            // text unset.
            if (assetType == AppAssetType.SPOT)
                this.Text = "节点间资金调拨（现货）";
            else if (assetType == AppAssetType.CREDIT)
                this.Text = "节点间资金调拨（两融）";
            this.ClientSize = new System.Drawing.Size(345, 427);
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            XtraGridHelper.InitAppFormGUI(this);
            this.FormClosing += new FormClosingEventHandler(DepositeAcrsNodeForm_FormClosing);

            // Subscribes through the shared Default instance so this window is told about logouts
            // even when it is not active.
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
        }

        private void DepositeAcrsNodeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposing the form also disposes the hosted DepositeAcrsNode control it contains.
            this.Dispose();
        }

        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a logout of the asset type this window was opened for closes it; logouts of
            // other types are ignored.
            if (CurAssetType == e.LogoutedAccountType)
            {
                this.Close();
                this.Dispose();
            }
        }


    }



}
