/*
 * Lays out two tab pages, the live-order grid with its per-row buttons, and the order panel.
 */
#pragma warning disable
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Live orders sort newest first by InsertTime, and the batch transfer-in button starts
        /// hidden.
        /// </summary>
        private void InitializeComponentPart6()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem6).Size = new System.Drawing.Size(616, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem6).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.Control = this.ceBSCheckAll;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Location = new System.Drawing.Point(0, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Name = "layoutControlItem34";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Size = new System.Drawing.Size(50, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).TextVisible = false;
            this.layoutControlItem35.Control = this.ceBSCheckReverse;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Location = new System.Drawing.Point(50, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Name = "layoutControlItem35";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Size = new System.Drawing.Size(50, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).TextVisible = false;
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.tnpCreditPositionQuota)).Caption = "融券证券头寸";
            ((System.Windows.Forms.Control)(this.tnpCreditPositionQuota)).Controls.Add(this.layoutControl5);
            ((System.Windows.Forms.Control)(this.tnpCreditPositionQuota)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.tnpCreditPositionQuota)).Name = "tnpCreditPositionQuota";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.tnpCreditPositionQuota)).Size = new System.Drawing.Size(804, 297);
            ((System.Windows.Forms.Control)(this.layoutControl5)).Controls.Add(this.cePQCheckReverse);
            ((System.Windows.Forms.Control)(this.layoutControl5)).Controls.Add(this.cePQCheckAll);
            ((System.Windows.Forms.Control)(this.layoutControl5)).Controls.Add(this.btnBasketCreditSell);
            ((System.Windows.Forms.Control)(this.layoutControl5)).Controls.Add(this.gridCrtPostQuota);
            ((System.Windows.Forms.Control)(this.layoutControl5)).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.layoutControl5)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.layoutControl5)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.layoutControl5)).Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            ((System.Windows.Forms.Control)(this.layoutControl5)).Size = new System.Drawing.Size(804, 297);
            ((System.Windows.Forms.Control)(this.layoutControl5)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.layoutControl5)).Text = "layoutControl5";
            ((System.Windows.Forms.Control)(this.cePQCheckReverse)).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((System.Windows.Forms.Control)(this.cePQCheckReverse)).Location = new System.Drawing.Point(54, 271);
            ((System.Windows.Forms.Control)(this.cePQCheckReverse)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.cePQCheckReverse)).MaximumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)(this.cePQCheckReverse)).MinimumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)(this.cePQCheckReverse)).Name = "cePQCheckReverse";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.cePQCheckReverse.Properties).Appearance.ForeColor = System.Drawing.Color.Gold;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.cePQCheckReverse.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.cePQCheckReverse.Properties).Caption = "反选";
            ((System.Windows.Forms.Control)(this.cePQCheckReverse)).Size = new System.Drawing.Size(46, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.cePQCheckReverse)).StyleController = this.layoutControl5;
            ((System.Windows.Forms.Control)(this.cePQCheckReverse)).TabIndex = 24;
            ((System.Windows.Forms.Control)(this.cePQCheckAll)).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((System.Windows.Forms.Control)(this.cePQCheckAll)).Location = new System.Drawing.Point(4, 271);
            ((System.Windows.Forms.Control)(this.cePQCheckAll)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.cePQCheckAll)).MaximumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)(this.cePQCheckAll)).MinimumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)(this.cePQCheckAll)).Name = "cePQCheckAll";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.cePQCheckAll.Properties).Appearance.ForeColor = System.Drawing.Color.Gold;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.cePQCheckAll.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.cePQCheckAll.Properties).Caption = "全选";
            ((System.Windows.Forms.Control)(this.cePQCheckAll)).Size = new System.Drawing.Size(46, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.cePQCheckAll)).StyleController = this.layoutControl5;
            ((System.Windows.Forms.Control)(this.cePQCheckAll)).TabIndex = 23;
            ((System.Windows.Forms.Control)(this.btnBasketCreditSell)).Location = new System.Drawing.Point(720, 271);
            ((System.Windows.Forms.Control)(this.btnBasketCreditSell)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.btnBasketCreditSell)).MaximumSize = new System.Drawing.Size(80, 22);
            ((System.Windows.Forms.Control)(this.btnBasketCreditSell)).MinimumSize = new System.Drawing.Size(80, 22);
            ((System.Windows.Forms.Control)(this.btnBasketCreditSell)).Name = "btnBasketCreditSell";
            this.btnBasketCreditSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ((System.Windows.Forms.Control)(this.btnBasketCreditSell)).Size = new System.Drawing.Size(80, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.btnBasketCreditSell)).StyleController = this.layoutControl5;
            ((System.Windows.Forms.Control)(this.btnBasketCreditSell)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.btnBasketCreditSell)).Text = "批量融券";
            ((System.Windows.Forms.Control)(this.gridCrtPostQuota.EmbeddedNavigator)).Margin = new Padding(1);
            ((System.Windows.Forms.Control)(this.gridCrtPostQuota)).Location = new System.Drawing.Point(4, 4);
            this.gridCrtPostQuota.MainView = this.gridViewCrtPostQuota;
            ((System.Windows.Forms.Control)(this.gridCrtPostQuota)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.gridCrtPostQuota)).Name = "gridCrtPostQuota";
            ((System.Windows.Forms.Control)(this.gridCrtPostQuota)).Size = new System.Drawing.Size(796, 263);
            ((System.Windows.Forms.Control)(this.gridCrtPostQuota)).TabIndex = 0;
            this.gridCrtPostQuota.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtPostQuota});
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridViewCrtPostQuota)).DetailHeight = 349;
            this.gridViewCrtPostQuota.FixedLineWidth = 1;
            this.gridViewCrtPostQuota.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridViewCrtPostQuota)).GridControl = this.gridCrtPostQuota;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridViewCrtPostQuota)).Name = "gridViewCrtPostQuota";
            this.gridViewCrtPostQuota.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtPostQuota.OptionsView.ShowGroupPanel = false;
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup4)).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup4)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup4.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.emptySpaceItem7,
            this.layoutControlItem36,
            this.layoutControlItem37});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup4)).Name = "layoutControlGroup4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup4)).Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup4)).Size = new System.Drawing.Size(804, 297);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup4)).TextVisible = false;
            this.layoutControlItem9.Control = this.gridCrtPostQuota;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).Name = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).Size = new System.Drawing.Size(800, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem9)).TextVisible = false;
            this.layoutControlItem15.Control = this.btnBasketCreditSell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).Location = new System.Drawing.Point(716, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).Name = "layoutControlItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).Size = new System.Drawing.Size(84, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem15)).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem7)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem7)).Location = new System.Drawing.Point(100, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem7)).Name = "emptySpaceItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem7)).Size = new System.Drawing.Size(616, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem7)).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.Control = this.cePQCheckAll;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).Location = new System.Drawing.Point(0, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).Name = "layoutControlItem36";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).Size = new System.Drawing.Size(50, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).TextVisible = false;
            this.layoutControlItem37.Control = this.cePQCheckReverse;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem37)).Location = new System.Drawing.Point(50, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem37)).Name = "layoutControlItem37";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem37)).Size = new System.Drawing.Size(50, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem37)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem37)).TextVisible = false;
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.tnpTransferSecurity)).Caption = "担保品划转";
            ((System.Windows.Forms.Control)(this.tnpTransferSecurity)).Controls.Add(this.layoutControl9);
            ((System.Windows.Forms.Control)(this.tnpTransferSecurity)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.tnpTransferSecurity)).Name = "tnpTransferSecurity";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.tnpTransferSecurity)).Size = new System.Drawing.Size(804, 297);
            this.layoutControl9.AllowCustomization = false;
            ((System.Windows.Forms.Control)(this.layoutControl9)).Controls.Add(this.ct_ce_collatr_selectFx);
            ((System.Windows.Forms.Control)(this.layoutControl9)).Controls.Add(this.ct_ce_collatr_selectAll);
            ((System.Windows.Forms.Control)(this.layoutControl9)).Controls.Add(this.gridCrtRepayTransfer);
            ((System.Windows.Forms.Control)(this.layoutControl9)).Controls.Add(this.ct_btn_cancelTransferAtOnce);
            ((System.Windows.Forms.Control)(this.layoutControl9)).Controls.Add(this.ct_btn_batchDBPTransferIn);
            ((System.Windows.Forms.Control)(this.layoutControl9)).Controls.Add(this.ct_btn_batchDBPTransferOut);
            ((System.Windows.Forms.Control)(this.layoutControl9)).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.layoutControl9)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.layoutControl9)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.layoutControl9)).Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup8;
            ((System.Windows.Forms.Control)(this.layoutControl9)).Size = new System.Drawing.Size(804, 297);
            ((System.Windows.Forms.Control)(this.layoutControl9)).TabIndex = 6;
            ((System.Windows.Forms.Control)(this.layoutControl9)).Text = "layoutControl9";
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectFx)).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectFx)).Location = new System.Drawing.Point(54, 271);
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectFx)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectFx)).Name = "ct_ce_collatr_selectFx";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.ct_ce_collatr_selectFx.Properties).Appearance.ForeColor = System.Drawing.Color.Gold;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.ct_ce_collatr_selectFx.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.ct_ce_collatr_selectFx.Properties).Caption = "反选";
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectFx)).Size = new System.Drawing.Size(48, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ct_ce_collatr_selectFx)).StyleController = this.layoutControl9;
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectFx)).TabIndex = 23;
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectAll)).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((DevExpress.XtraEditors.BaseEdit)this.ct_ce_collatr_selectAll).EditValue = true;
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectAll)).Location = new System.Drawing.Point(4, 271);
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectAll)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectAll)).MaximumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectAll)).MinimumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectAll)).Name = "ct_ce_collatr_selectAll";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.ct_ce_collatr_selectAll.Properties).Appearance.ForeColor = System.Drawing.Color.Gold;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.ct_ce_collatr_selectAll.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.ct_ce_collatr_selectAll.Properties).Caption = "全选";
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectAll)).Size = new System.Drawing.Size(46, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ct_ce_collatr_selectAll)).StyleController = this.layoutControl9;
            ((System.Windows.Forms.Control)(this.ct_ce_collatr_selectAll)).TabIndex = 22;
            ((System.Windows.Forms.Control)(this.gridCrtRepayTransfer.EmbeddedNavigator)).Margin = new Padding(1);
            ((System.Windows.Forms.Control)(this.gridCrtRepayTransfer)).Location = new System.Drawing.Point(4, 4);
            this.gridCrtRepayTransfer.MainView = this.gridViewCrtRepayTransfer;
            ((System.Windows.Forms.Control)(this.gridCrtRepayTransfer)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.gridCrtRepayTransfer)).Name = "gridCrtRepayTransfer";
            ((System.Windows.Forms.Control)(this.gridCrtRepayTransfer)).Size = new System.Drawing.Size(796, 263);
            ((System.Windows.Forms.Control)(this.gridCrtRepayTransfer)).TabIndex = 5;
            this.gridCrtRepayTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtRepayTransfer});
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridViewCrtRepayTransfer)).DetailHeight = 349;
            this.gridViewCrtRepayTransfer.FixedLineWidth = 1;
            this.gridViewCrtRepayTransfer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridViewCrtRepayTransfer)).GridControl = this.gridCrtRepayTransfer;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridViewCrtRepayTransfer)).Name = "gridViewCrtRepayTransfer";
            this.gridViewCrtRepayTransfer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtRepayTransfer.OptionsView.ShowGroupPanel = false;
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferIn)).Location = new System.Drawing.Point(526, 271);
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferIn)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferIn)).MaximumSize = new System.Drawing.Size(100, 22);
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferIn)).MinimumSize = new System.Drawing.Size(100, 22);
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferIn)).Name = "ct_btn_batchDBPTransferIn";
            this.ct_btn_batchDBPTransferIn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferIn)).Size = new System.Drawing.Size(100, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.ct_btn_batchDBPTransferIn)).StyleController = this.layoutControl9;
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferIn)).TabIndex = 202;
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferIn)).Text = "批量担保品划入";
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferIn)).Visible = false;
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferOut)).Location = new System.Drawing.Point(628, 271);
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferOut)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferOut)).MaximumSize = new System.Drawing.Size(110, 22);
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferOut)).MinimumSize = new System.Drawing.Size(110, 22);
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferOut)).Name = "ct_btn_batchDBPTransferOut";
            this.ct_btn_batchDBPTransferOut.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferOut)).Size = new System.Drawing.Size(110, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.ct_btn_batchDBPTransferOut)).StyleController = this.layoutControl9;
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferOut)).TabIndex = 201;
            ((System.Windows.Forms.Control)(this.ct_btn_batchDBPTransferOut)).Text = "批量担保品划转";
            ((System.Windows.Forms.Control)(this.ct_btn_cancelTransferAtOnce)).Location = new System.Drawing.Point(730, 271);
            ((System.Windows.Forms.Control)(this.ct_btn_cancelTransferAtOnce)).Margin = new Padding(2);
            ((System.Windows.Forms.Control)(this.ct_btn_cancelTransferAtOnce)).MaximumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)(this.ct_btn_cancelTransferAtOnce)).MinimumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)(this.ct_btn_cancelTransferAtOnce)).Name = "ct_btn_cancelTransferAtOnce";
            this.ct_btn_cancelTransferAtOnce.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ((System.Windows.Forms.Control)(this.ct_btn_cancelTransferAtOnce)).Size = new System.Drawing.Size(70, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.ct_btn_cancelTransferAtOnce)).StyleController = this.layoutControl9;
            ((System.Windows.Forms.Control)(this.ct_btn_cancelTransferAtOnce)).TabIndex = 6;
            ((System.Windows.Forms.Control)(this.ct_btn_cancelTransferAtOnce)).Text = "一键撤销";
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup8)).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup8)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup8.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.emptySpaceItem9,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem91,
            this.layoutControlItem92});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Name = "layoutControlGroup8";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Size = new System.Drawing.Size(804, 297);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).TextVisible = false;
            this.layoutControlItem46.Control = this.gridCrtRepayTransfer;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).Name = "layoutControlItem46";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).Size = new System.Drawing.Size(800, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem46)).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem9)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem9)).Location = new System.Drawing.Point(102, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem9)).Name = "emptySpaceItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem9)).Size = new System.Drawing.Size(520, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem9)).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.Control = this.ct_btn_batchDBPTransferIn;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).Location = new System.Drawing.Point(522, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).Name = "layoutControlItem91";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).Size = new System.Drawing.Size(100, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem92.Control = this.ct_btn_batchDBPTransferOut;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).Location = new System.Drawing.Point(622, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).Name = "layoutControlItem92";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).Size = new System.Drawing.Size(114, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).TextVisible = false;
            this.layoutControlItem47.Control = this.ct_btn_cancelTransferAtOnce;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).Location = new System.Drawing.Point(736, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).Name = "layoutControlItem47";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).Size = new System.Drawing.Size(74, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem47)).TextVisible = false;
            this.layoutControlItem48.Control = this.ct_ce_collatr_selectAll;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Location = new System.Drawing.Point(0, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Name = "layoutControlItem48";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).Size = new System.Drawing.Size(50, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem48)).TextVisible = false;
            this.layoutControlItem49.Control = this.ct_ce_collatr_selectFx;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).Location = new System.Drawing.Point(50, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).Name = "layoutControlItem49";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).Size = new System.Drawing.Size(52, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)).TextVisible = false;
            ((System.Windows.Forms.Control)(this.btn_Cancle_Part)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.XtraEditors.BaseStyleControl)(this.btn_Cancle_Part)).Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)(this.btn_Cancle_Part)).Location = new System.Drawing.Point(736, 509);
            ((System.Windows.Forms.Control)(this.btn_Cancle_Part)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.btn_Cancle_Part)).MaximumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)(this.btn_Cancle_Part)).MinimumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)(this.btn_Cancle_Part)).Name = "btn_Cancle_Part";
            ((System.Windows.Forms.Control)(this.btn_Cancle_Part)).Size = new System.Drawing.Size(70, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.btn_Cancle_Part)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.btn_Cancle_Part)).TabIndex = 24;
            ((System.Windows.Forms.Control)(this.btn_Cancle_Part)).Text = "一键撤单";
            ((DevExpress.XtraEditors.BaseControl)(this.btn_Cancle_Part)).ToolTip = "将选中的委托撤单";
            ((System.Windows.Forms.Control)(this.btn_OneClickPartTrade)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.btn_OneClickPartTrade)).Location = new System.Drawing.Point(662, 509);
            ((System.Windows.Forms.Control)(this.btn_OneClickPartTrade)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.btn_OneClickPartTrade)).MaximumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)(this.btn_OneClickPartTrade)).MinimumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)(this.btn_OneClickPartTrade)).Name = "btn_OneClickPartTrade";
            ((System.Windows.Forms.Control)(this.btn_OneClickPartTrade)).Size = new System.Drawing.Size(70, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.btn_OneClickPartTrade)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.btn_OneClickPartTrade)).TabIndex = 23;
            ((System.Windows.Forms.Control)(this.btn_OneClickPartTrade)).Text = "一键成交";
            ((DevExpress.XtraEditors.BaseControl)(this.btn_OneClickPartTrade)).ToolTip = "将选中的委托撤单并以市价或对手价立即委托";
            ((System.Windows.Forms.Control)(this.ck_Sel_FX)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ((System.Windows.Forms.Control)(this.ck_Sel_FX)).Location = new System.Drawing.Point(52, 510);
            ((System.Windows.Forms.Control)(this.ck_Sel_FX)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.ck_Sel_FX)).Name = "ck_Sel_FX";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.ck_Sel_FX.Properties).Appearance.ForeColor = System.Drawing.Color.Gold;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.ck_Sel_FX.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Sel_FX.Properties)).Caption = "反选";
            ((System.Windows.Forms.Control)(this.ck_Sel_FX)).Size = new System.Drawing.Size(46, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Sel_FX)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.ck_Sel_FX)).TabIndex = 22;
            ((System.Windows.Forms.Control)(this.ck_Sel_All)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ((DevExpress.XtraEditors.BaseEdit)(this.ck_Sel_All)).EditValue = true;
            ((System.Windows.Forms.Control)(this.ck_Sel_All)).Location = new System.Drawing.Point(2, 509);
            ((System.Windows.Forms.Control)(this.ck_Sel_All)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.ck_Sel_All)).MaximumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)(this.ck_Sel_All)).MinimumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)(this.ck_Sel_All)).Name = "ck_Sel_All";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.ck_Sel_All.Properties).Appearance.ForeColor = System.Drawing.Color.Gold;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.ck_Sel_All.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Sel_All.Properties)).Caption = "全选";
            ((System.Windows.Forms.Control)(this.ck_Sel_All)).Size = new System.Drawing.Size(46, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Sel_All)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.ck_Sel_All)).TabIndex = 21;
            ((System.Windows.Forms.Control)(this.gridLiveOrder)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridLiveOrder.DataSource = this.appLiveCreditOrderDataBindingSource;
            ((System.Windows.Forms.Control)(this.gridLiveOrder.EmbeddedNavigator)).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)(this.gridLiveOrder)).Location = new System.Drawing.Point(2, 336);
            this.gridLiveOrder.MainView = this.gridViewLiveOrder;
            ((System.Windows.Forms.Control)(this.gridLiveOrder)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.gridLiveOrder)).Name = "gridLiveOrder";
            ((DevExpress.XtraEditors.Container.EditorContainer)(this.gridLiveOrder)).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCancleOrder,
            this.repositoryItemReplaceOrder,
            this.repositoryItemButtonEdit2,
            this.repositoryItemCheckEdit2});
            ((System.Windows.Forms.Control)(this.gridLiveOrder)).Size = new System.Drawing.Size(804, 169);
            ((System.Windows.Forms.Control)(this.gridLiveOrder)).TabIndex = 20;
            this.gridLiveOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiveOrder});
            this.appLiveCreditOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditOrderData);
            this.appLiveCreditOrderDataBindingSource.Sort = "";
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gridViewLiveOrder)).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colLiveInverstorId,
            this.colLiveShareHolderId,
            this.colSecurityID1,
            this.colSecurityName3,
            this.colDirectionStr,
            this.gridColumn19,
            this.colLimitPrice1,
            this.colVolumeTotalOriginal1,
            this.colVolumeTraded1,
            this.colVolumeTotal1,
            this.gridColumn3,
            this.colCancelAction,
            this.colLivingOrderServerId,
            this.gridColumn15});
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridViewLiveOrder)).DetailHeight = 360;
            this.gridViewLiveOrder.FixedLineWidth = 1;
            this.gridViewLiveOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridViewLiveOrder)).GridControl = this.gridLiveOrder;
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridViewLiveOrder)).Name = "gridViewLiveOrder";
            this.gridViewLiveOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLiveOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewLiveOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiveOrder.OptionsView.ShowIndicator = false;
            this.gridViewLiveOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(this.gridViewLiveOrder)).SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn15, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn1.FieldName = "IsSelected";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 33;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.repositoryItemCheckEdit2)).AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.CheckedChanged += new EventHandler(this.RepositoryItemCheckEdit2_CheckedChanged);
            this.colLiveInverstorId.Caption = "客户号";
            this.colLiveInverstorId.FieldName = "InvestorID";
            this.colLiveInverstorId.Name = "colLiveInverstorId";
            this.colLiveInverstorId.Visible = true;
            this.colLiveInverstorId.VisibleIndex = 1;
            this.colLiveInverstorId.Width = 64;
            this.colLiveShareHolderId.Caption = "股东代码";
            this.colLiveShareHolderId.FieldName = "ShareholderID";
            this.colLiveShareHolderId.Name = "colLiveShareHolderId";
            this.colLiveShareHolderId.Visible = true;
            this.colLiveShareHolderId.VisibleIndex = 2;
            this.colLiveShareHolderId.Width = 64;
            this.colSecurityID1.Caption = "代码";
            this.colSecurityID1.FieldName = "SecurityID";
            this.colSecurityID1.MinWidth = 17;
            this.colSecurityID1.Name = "colSecurityID1";
            this.colSecurityID1.OptionsColumn.AllowEdit = false;
            this.colSecurityID1.Visible = true;
            this.colSecurityID1.VisibleIndex = 3;
            this.colSecurityID1.Width = 64;
            this.colSecurityName3.Caption = "证券名称";
            this.colSecurityName3.FieldName = "SecurityName";
            this.colSecurityName3.MinWidth = 17;
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.OptionsColumn.AllowEdit = false;
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 4;
            this.colSecurityName3.Width = 64;
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.MinWidth = 17;
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 5;
            this.colDirectionStr.Width = 64;
            this.gridColumn19.Caption = "头寸类型";
            this.gridColumn19.FieldName = "CreditQuotaTypeStr";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 6;
            this.gridColumn19.Width = 74;
            this.colLimitPrice1.Caption = "委托价";
            this.colLimitPrice1.FieldName = "PriceDispStr";
            this.colLimitPrice1.MinWidth = 17;
            this.colLimitPrice1.Name = "colLimitPrice1";
            this.colLimitPrice1.OptionsColumn.AllowEdit = false;
            this.colLimitPrice1.Visible = true;
            this.colLimitPrice1.VisibleIndex = 7;
            this.colLimitPrice1.Width = 64;
            this.colVolumeTotalOriginal1.Caption = "委托量";
            this.colVolumeTotalOriginal1.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal1.MinWidth = 17;
            this.colVolumeTotalOriginal1.Name = "colVolumeTotalOriginal1";
            this.colVolumeTotalOriginal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotalOriginal1.Visible = true;
            this.colVolumeTotalOriginal1.VisibleIndex = 8;
            this.colVolumeTotalOriginal1.Width = 64;
            this.colVolumeTraded1.Caption = "已成交";
            this.colVolumeTraded1.FieldName = "VolumeTraded";
            this.colVolumeTraded1.MinWidth = 17;
            this.colVolumeTraded1.Name = "colVolumeTraded1";
            this.colVolumeTraded1.OptionsColumn.AllowEdit = false;
            this.colVolumeTraded1.Visible = true;
            this.colVolumeTraded1.VisibleIndex = 9;
            this.colVolumeTraded1.Width = 64;
            this.colVolumeTotal1.Caption = "未成交";
            this.colVolumeTotal1.FieldName = "VolumeUnsettled";
            this.colVolumeTotal1.MinWidth = 17;
            this.colVolumeTotal1.Name = "colVolumeTotal1";
            this.colVolumeTotal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotal1.Visible = true;
            this.colVolumeTotal1.VisibleIndex = 10;
            this.colVolumeTotal1.Width = 64;
            this.gridColumn3.Caption = "来源";
            this.gridColumn3.FieldName = "OrderFuncType";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 11;
            this.gridColumn3.Width = 64;
            this.gridColumn15.Caption = "委托时间";
            this.gridColumn15.FieldName = "InsertTime";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            this.gridColumn15.Width = 74;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.gridColumn15)).OptionsColumn.AllowEdit = false;
            this.colLivingOrderServerId.Caption = "节点号";
            this.colLivingOrderServerId.FieldName = "ServerId";
            this.colLivingOrderServerId.Name = "colLivingOrderServerId";
            this.colLivingOrderServerId.Width = 74;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.colLivingOrderServerId)).OptionsColumn.AllowEdit = false;
            this.colLivingOrderServerId.Visible = true;
            this.colLivingOrderServerId.VisibleIndex = 13;
            this.colCancelAction.AppearanceHeader.Options.UseTextOptions = true;
            this.colCancelAction.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCancelAction.Caption = "操作";
            this.colCancelAction.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colCancelAction.MinWidth = 17;
            this.colCancelAction.Name = "colCancelAction";
            this.colCancelAction.Visible = true;
            this.colCancelAction.VisibleIndex = 14;
            this.colCancelAction.Width = 125;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.repositoryItemButtonEdit2)).AutoHeight = false;
            serializableAppearanceObject9.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject9.Options.UseForeColor = true;
            serializableAppearanceObject13.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            serializableAppearanceObject13.Options.UseForeColor = true;
            serializableAppearanceObject17.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject17.Options.UseForeColor = true;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "撤单并以市价或对手价立即委托", 2, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "撤单并以改单参数重新委托", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.repositoryItemCancleOrder)).AutoHeight = false;
            serializableAppearanceObject21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject21.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
            serializableAppearanceObject21.Options.UseFont = true;
            serializableAppearanceObject21.Options.UseForeColor = true;
            this.repositoryItemCancleOrder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemCancleOrder.Name = "repositoryItemCancleOrder";
            this.repositoryItemCancleOrder.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.repositoryItemReplaceOrder)).AutoHeight = false;
            serializableAppearanceObject25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject25.ForeColor = System.Drawing.Color.Blue;
            serializableAppearanceObject25.Options.UseFont = true;
            serializableAppearanceObject25.Options.UseForeColor = true;
            this.repositoryItemReplaceOrder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemReplaceOrder.Name = "repositoryItemReplaceOrder";
            this.repositoryItemReplaceOrder.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((DevExpress.XtraLayout.LayoutGroup)(this.Root)).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)(this.Root)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.Root.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.splitterItem1,
            this.layoutControlItem18,
            this.layoutControlItem21,
            this.emptySpaceItem4,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem39,
            this.emptySpaceItem1});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.Root)).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.Root)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.Root)).Size = new System.Drawing.Size(808, 533);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.Root)).TextVisible = false;
            this.layoutControlItem8.Control = this.gridLiveOrder;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Location = new System.Drawing.Point(0, 334);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Name = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Size = new System.Drawing.Size(808, 173);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.splitterItem1)).AllowHotTrack = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.splitterItem1)).Location = new System.Drawing.Point(0, 329);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.splitterItem1)).Name = "splitterItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.splitterItem1)).Size = new System.Drawing.Size(808, 5);
            this.layoutControlItem18.Control = this.ck_Sel_All;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).Location = new System.Drawing.Point(0, 507);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).Name = "layoutControlItem18";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).Size = new System.Drawing.Size(50, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem18)).TextVisible = false;
            this.layoutControlItem21.Control = this.ck_Sel_FX;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).Location = new System.Drawing.Point(50, 507);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).MaxSize = new System.Drawing.Size(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).MinSize = new System.Drawing.Size(45, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).Name = "layoutControlItem21";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem21)).TextVisible = false;
            this.layoutControlItem21.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem4)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).CustomizationFormText = "emptySpaceItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Location = new System.Drawing.Point(194, 507);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Name = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Size = new System.Drawing.Size(466, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Text = "emptySpaceItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.Control = this.btn_OneClickPartTrade;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem22)).Location = new System.Drawing.Point(660, 507);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem22)).Name = "layoutControlItem22";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem22)).Size = new System.Drawing.Size(74, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem22)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem22)).TextVisible = false;
            this.layoutControlItem23.Control = this.btn_Cancle_Part;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Location = new System.Drawing.Point(734, 507);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Name = "layoutControlItem23";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).Size = new System.Drawing.Size(74, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem23)).TextVisible = false;
            this.layoutControlItem24.Control = this.tabPane1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).Name = "layoutControlItem24";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).Size = new System.Drawing.Size(808, 329);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).TextVisible = false;
            this.layoutControlItem39.Control = this.btnQueueOrder;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem39)).Location = new System.Drawing.Point(120, 507);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem39)).Name = "layoutControlItem39";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem39)).Size = new System.Drawing.Size(74, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem39)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem39)).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem1)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Location = new System.Drawing.Point(100, 507);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).MaxSize = new System.Drawing.Size(20, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).MinSize = new System.Drawing.Size(20, 8);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Name = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Size = new System.Drawing.Size(20, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).TextSize = new System.Drawing.Size(0, 0);
            (this.pnlZoom).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            (this.pnlZoom).Controls.Add(this.lblZoom);
            (this.pnlZoom).Location = new System.Drawing.Point(323, 0);
            (this.pnlZoom).Margin = new System.Windows.Forms.Padding(2);
            (this.pnlZoom).Name = "pnlZoom";
            (this.pnlZoom).Size = new System.Drawing.Size(22, 533);
            (this.pnlZoom).TabIndex = 4;
            this.lblZoom.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lblZoom.Appearance.Options.UseFont = true;
            this.lblZoom.Appearance.Options.UseTextOptions = true;
            this.lblZoom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblZoom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            (this.lblZoom).Cursor = System.Windows.Forms.Cursors.Hand;
            (this.lblZoom).Location = new System.Drawing.Point(2, 150);
            (this.lblZoom).Margin = new System.Windows.Forms.Padding(2);
            (this.lblZoom).Name = "lblZoom";
            (this.lblZoom).Size = new System.Drawing.Size(16, 100);
            (this.lblZoom).TabIndex = 0;
            (this.lblZoom).Text = "<<";
            (this.panelOrderPart).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            (this.panelOrderPart).BackColor = System.Drawing.Color.Transparent;
            (this.panelOrderPart).Controls.Add(this.layoutControl2);
            (this.panelOrderPart).Location = new System.Drawing.Point(2, 2);
            (this.panelOrderPart).Margin = new System.Windows.Forms.Padding(2);
            (this.panelOrderPart).Name = "panelOrderPart";
            (this.panelOrderPart).Size = new System.Drawing.Size(317, 533);
            (this.panelOrderPart).TabIndex = 2;
            (this.layoutControl2).AllowCustomization = false;
            (this.layoutControl2).Controls.Add(this.btSmartBuy);
            (this.layoutControl2).Controls.Add(this.lcSmartBuySet);
            (this.layoutControl2).Controls.Add(this.smbtnCreditSellDir);
            (this.layoutControl2).Controls.Add(this.smbtnCreditBuyDir);
            (this.layoutControl2).Controls.Add(this.marketBook);
            (this.layoutControl2).Controls.Add(this.creditOrderInputVw);
            (this.layoutControl2).Controls.Add(this.smbtnSellDir);
            (this.layoutControl2).Controls.Add(this.smbtnBuyDir);
            (this.layoutControl2).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.layoutControl2).Location = new System.Drawing.Point(0, 0);
            (this.layoutControl2).Margin = new System.Windows.Forms.Padding(2);
            (this.layoutControl2).Name = "layoutControl2";
        }

    }
}
