using Jallazo.BizAdapter;
using System.ComponentModel;
using System.Windows.Forms;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using DevExpress.XtraEditors;
using System;
using DevExpress.XtraGrid;
using DevExpress.Data;

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasketTradeControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            //
            // layoutControl3
            //
            this.layoutControl3.Location = new System.Drawing.Point(12, 12);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(901, 301);
            this.layoutControl3.TabIndex = 33;
            this.layoutControl3.Text = "layoutControl3";
            //
            // cke_KRNoTrade
            //
            this.cke_KRNoTrade.Location = new System.Drawing.Point(457, 268);
            this.cke_KRNoTrade.Name = "cke_KRNoTrade";
            this.cke_KRNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_KRNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_KRNoTrade.Properties.Caption = "跨日保留";
            this.cke_KRNoTrade.Size = new System.Drawing.Size(70, 19);
            this.cke_KRNoTrade.StyleController = this.layoutControl3;
            this.cke_KRNoTrade.TabIndex = 43;
            this.cke_KRNoTrade.Tag = "4";
            //
            // cke_TPNoTrade
            //
            this.cke_TPNoTrade.Location = new System.Drawing.Point(383, 268);
            this.cke_TPNoTrade.Name = "cke_TPNoTrade";
            this.cke_TPNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_TPNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_TPNoTrade.Properties.Caption = "忽略停牌";
            this.cke_TPNoTrade.Size = new System.Drawing.Size(70, 19);
            this.cke_TPNoTrade.StyleController = this.layoutControl3;
            this.cke_TPNoTrade.TabIndex = 42;
            this.cke_TPNoTrade.Tag = "3";
            //
            // cke_STNoTrade
            //
            this.cke_STNoTrade.Location = new System.Drawing.Point(318, 268);
            this.cke_STNoTrade.Name = "cke_STNoTrade";
            this.cke_STNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_STNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_STNoTrade.Properties.Caption = "忽略ST";
            this.cke_STNoTrade.Size = new System.Drawing.Size(61, 19);
            this.cke_STNoTrade.StyleController = this.layoutControl3;
            this.cke_STNoTrade.TabIndex = 41;
            this.cke_STNoTrade.Tag = "2";
            //
            // cke_DTNoTrade
            //
            this.cke_DTNoTrade.Location = new System.Drawing.Point(232, 268);
            this.cke_DTNoTrade.Name = "cke_DTNoTrade";
            this.cke_DTNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_DTNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_DTNoTrade.Properties.Caption = "跌停不交易";
            this.cke_DTNoTrade.Size = new System.Drawing.Size(82, 19);
            this.cke_DTNoTrade.StyleController = this.layoutControl3;
            this.cke_DTNoTrade.TabIndex = 40;
            this.cke_DTNoTrade.Tag = "1";
            //
            // cke_ZTNoTrade
            //
            this.cke_ZTNoTrade.Location = new System.Drawing.Point(146, 268);
            this.cke_ZTNoTrade.Name = "cke_ZTNoTrade";
            this.cke_ZTNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_ZTNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_ZTNoTrade.Properties.Caption = "涨停不交易";
            this.cke_ZTNoTrade.Size = new System.Drawing.Size(82, 19);
            this.cke_ZTNoTrade.StyleController = this.layoutControl3;
            this.cke_ZTNoTrade.TabIndex = 39;
            this.cke_ZTNoTrade.Tag = "0";
            //
            // ce_BasketUSlt
            //
            this.ce_BasketUSlt.Location = new System.Drawing.Point(62, 267);
            this.ce_BasketUSlt.Name = "ce_BasketUSlt";
            this.ce_BasketUSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ce_BasketUSlt.Properties.Appearance.Options.UseForeColor = true;
            this.ce_BasketUSlt.Properties.Caption = "反选";
            this.ce_BasketUSlt.Size = new System.Drawing.Size(46, 19);
            this.ce_BasketUSlt.StyleController = this.layoutControl3;
            this.ce_BasketUSlt.TabIndex = 38;
            //
            // ce_BasketSlt
            //
            this.ce_BasketSlt.Location = new System.Drawing.Point(12, 267);
            this.ce_BasketSlt.Name = "ce_BasketSlt";
            this.ce_BasketSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ce_BasketSlt.Properties.Appearance.Options.UseForeColor = true;
            this.ce_BasketSlt.Properties.Caption = "全选";
            this.ce_BasketSlt.Size = new System.Drawing.Size(46, 19);
            this.ce_BasketSlt.StyleController = this.layoutControl3;
            this.ce_BasketSlt.TabIndex = 37;
            //
            // btn_RunBasket
            //
            this.btn_RunBasket.Location = new System.Drawing.Point(649, 267);
            this.btn_RunBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_RunBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_RunBasket.Name = "btn_RunBasket";
            this.btn_RunBasket.Size = new System.Drawing.Size(50, 22);
            this.btn_RunBasket.StyleController = this.layoutControl3;
            this.btn_RunBasket.TabIndex = 36;
            this.btn_RunBasket.Text = "启动";
            //
            // btn_StopBasket
            //
            this.btn_StopBasket.Location = new System.Drawing.Point(703, 267);
            this.btn_StopBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_StopBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_StopBasket.Name = "btn_StopBasket";
            this.btn_StopBasket.Size = new System.Drawing.Size(50, 22);
            this.btn_StopBasket.StyleController = this.layoutControl3;
            this.btn_StopBasket.TabIndex = 35;
            this.btn_StopBasket.Text = "终止";
            //
            // labelControl2
            //
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(873, 270);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 16);
            this.labelControl2.StyleController = this.layoutControl3;
            this.labelControl2.TabIndex = 33;
            this.labelControl2.ToolTip = "CSV装载后为临时篮子，不在篮子列表显示";
            //
            // gridBasket
            //
            this.gridBasket.DataSource = this.appBasketDataBingdingSource;
            this.gridBasket.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.gridBasket.Location = new System.Drawing.Point(12, 12);
            this.gridBasket.MainView = this.gridViewBasket;
            this.gridBasket.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridBasket.Name = "gridBasket";
            this.gridBasket.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5});
            this.gridBasket.Size = new System.Drawing.Size(877, 251);
            this.gridBasket.TabIndex = 26;
            this.gridBasket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBasket,
            this.gridView4});
            //
            // gridViewBasket
            //
            this.gridViewBasket.DetailHeight = 360;
            this.gridViewBasket.FixedLineWidth = 1;
            this.gridViewBasket.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewBasket.GridControl = this.gridBasket;
            this.gridViewBasket.Name = "gridViewBasket";
            this.gridViewBasket.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBasket.OptionsView.ShowGroupPanel = false;
            this.gridViewBasket.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBasket.OptionsView.ShowIndicator = false;
            this.gridViewBasket.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBasket.TopRowChanged += new System.EventHandler(this.gridViewBasket_TopRowChanged);
            this.gridViewBasket.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewBasket_FocusedRowChanged);
            //
            // repositoryItemButtonEdit4
            //
            this.repositoryItemButtonEdit4.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject9.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject9.Options.UseFont = true;
            serializableAppearanceObject9.Options.UseForeColor = true;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // repositoryItemButtonEdit5
            //
            this.repositoryItemButtonEdit5.AutoHeight = false;
            serializableAppearanceObject13.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
            serializableAppearanceObject13.Options.UseForeColor = true;
            serializableAppearanceObject17.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            serializableAppearanceObject17.Options.UseForeColor = true;
            serializableAppearanceObject21.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject21.Options.UseForeColor = true;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            this.repositoryItemButtonEdit5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // gridView4
            //
            this.gridView4.DetailHeight = 360;
            this.gridView4.FixedLineWidth = 1;
            this.gridView4.GridControl = this.gridBasket;
            this.gridView4.Name = "gridView4";
            //
            // lbl_Down
            //
            this.lbl_Down.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lbl_Down.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
            this.lbl_Down.Appearance.Options.UseFont = true;
            this.lbl_Down.Appearance.Options.UseForeColor = true;
            this.lbl_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Down.Location = new System.Drawing.Point(821, 271);
            this.lbl_Down.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lbl_Down.Name = "lbl_Down";
            this.lbl_Down.Size = new System.Drawing.Size(48, 14);
            this.lbl_Down.StyleController = this.layoutControl3;
            this.lbl_Down.TabIndex = 32;
            this.lbl_Down.Text = "装载格式";
            this.lbl_Down.Click += new System.EventHandler(this.lbl_Down_Click);
            //
            // btn_LoadBasket
            //
            this.btn_LoadBasket.Location = new System.Drawing.Point(767, 267);
            this.btn_LoadBasket.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_LoadBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_LoadBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_LoadBasket.Name = "btn_LoadBasket";
            this.btn_LoadBasket.Size = new System.Drawing.Size(50, 22);
            this.btn_LoadBasket.StyleController = this.layoutControl3;
            this.btn_LoadBasket.TabIndex = 28;
            this.btn_LoadBasket.Text = "装载";
            //
            // btn_DelBasket
            //
            this.btn_DelBasket.Location = new System.Drawing.Point(585, 267);
            this.btn_DelBasket.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_DelBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_DelBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_DelBasket.Name = "btn_DelBasket";
            this.btn_DelBasket.Size = new System.Drawing.Size(50, 22);
            this.btn_DelBasket.StyleController = this.layoutControl3;
            this.btn_DelBasket.TabIndex = 27;
            this.btn_DelBasket.Text = "删除";
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem21,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem34,
            this.layoutControlItem33,
            this.emptySpaceItem5,
            this.emptySpaceItem15,
            this.layoutControlItem14,
            this.emptySpaceItem4,
            this.layoutControlItem20,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.emptySpaceItem11});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(901, 301);
            this.layoutControlGroup2.TextVisible = false;
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.Control = this.gridBasket;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(881, 255);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            //
            // layoutControlItem15
            //
            this.layoutControlItem15.Control = this.btn_LoadBasket;
            this.layoutControlItem15.Location = new System.Drawing.Point(755, 255);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.lbl_Down;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem17.Location = new System.Drawing.Point(809, 255);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(52, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem17.TrimClientAreaToControl = false;
            //
            // layoutControlItem21
            //
            this.layoutControlItem21.Control = this.labelControl2;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem21.Location = new System.Drawing.Point(861, 255);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem21.TrimClientAreaToControl = false;
            //
            // layoutControlItem35
            //
            this.layoutControlItem35.Control = this.ce_BasketSlt;
            this.layoutControlItem35.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 255);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            this.layoutControlItem35.TrimClientAreaToControl = false;
            //
            // layoutControlItem36
            //
            this.layoutControlItem36.Control = this.ce_BasketUSlt;
            this.layoutControlItem36.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem36.Location = new System.Drawing.Point(50, 255);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            this.layoutControlItem36.TrimClientAreaToControl = false;
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.btn_RunBasket;
            this.layoutControlItem34.Location = new System.Drawing.Point(637, 255);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.btn_StopBasket;
            this.layoutControlItem33.Location = new System.Drawing.Point(691, 255);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            //
            // emptySpaceItem5
            //
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(519, 255);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(54, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem15
            //
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(745, 255);
            this.emptySpaceItem15.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem15.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem14
            //
            this.layoutControlItem14.Control = this.btn_DelBasket;
            this.layoutControlItem14.Location = new System.Drawing.Point(573, 255);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            //
            // emptySpaceItem4
            //
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(627, 255);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem20
            //
            this.layoutControlItem20.Control = this.cke_ZTNoTrade;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem20.Location = new System.Drawing.Point(134, 255);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(86, 23);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(86, 23);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.TrimClientAreaToControl = false;
            //
            // layoutControlItem37
            //
            this.layoutControlItem37.Control = this.cke_DTNoTrade;
            this.layoutControlItem37.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem37.Location = new System.Drawing.Point(220, 255);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(86, 23);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(86, 23);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            this.layoutControlItem37.TrimClientAreaToControl = false;
            //
            // layoutControlItem38
            //
            this.layoutControlItem38.Control = this.cke_STNoTrade;
            this.layoutControlItem38.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem38.Location = new System.Drawing.Point(306, 255);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(65, 23);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(65, 23);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(65, 26);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            this.layoutControlItem38.TrimClientAreaToControl = false;
            //
            // layoutControlItem39
            //
            this.layoutControlItem39.Control = this.cke_TPNoTrade;
            this.layoutControlItem39.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem39.Location = new System.Drawing.Point(371, 255);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            this.layoutControlItem39.TrimClientAreaToControl = false;
            //
            // layoutControlItem40
            //
            this.layoutControlItem40.Control = this.cke_KRNoTrade;
            this.layoutControlItem40.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem40.Location = new System.Drawing.Point(445, 255);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            this.layoutControlItem40.TrimClientAreaToControl = false;
            //
            // emptySpaceItem11
            //
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(100, 255);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(34, 0);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(34, 10);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(34, 26);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem2,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem22,
            this.emptySpaceItem6,
            this.layoutControlItem26,
            this.emptySpaceItem8,
            this.layoutControlItem27,
            this.layoutControlItem16,
            this.layoutControlItem25,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.emptySpaceItem7,
            this.emptySpaceItem9,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem41,
            this.lci_BtnRshStatus});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(925, 659);
            this.layoutControlGroup1.TextVisible = false;
            //
            // splitterItem2
            //
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 305);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(905, 5);
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.layoutControl3;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(905, 305);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            //
            // layoutControlItem7
            //
            this.layoutControlItem7.Control = this.ceUSltAll;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem7.Location = new System.Drawing.Point(50, 622);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            //
            // layoutControlItem22
            //
            this.layoutControlItem22.Control = this.ceSltAll;
            this.layoutControlItem22.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 622);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.TrimClientAreaToControl = false;
            //
            // emptySpaceItem6
            //
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(640, 622);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(191, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem26
            //
            this.layoutControlItem26.Control = this.labelControl3;
            this.layoutControlItem26.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem26.Location = new System.Drawing.Point(573, 622);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem26.Text = "自动撤补剩余数量";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            this.layoutControlItem26.TrimClientAreaToControl = false;
            this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // emptySpaceItem8
            //
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(534, 622);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(39, 0);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(39, 8);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(39, 26);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.lblAutoOrderLefVol;
            this.layoutControlItem27.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem27.Location = new System.Drawing.Point(629, 622);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(11, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            this.layoutControlItem27.TrimClientAreaToControl = false;
            this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem16
            //
            this.layoutControlItem16.Control = this.ckeBuy;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem16.Location = new System.Drawing.Point(176, 622);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(58, 23);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(58, 23);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "方向：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.TrimClientAreaToControl = false;
            //
            // layoutControlItem25
            //
            this.layoutControlItem25.Control = this.ckeSell;
            this.layoutControlItem25.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem25.Location = new System.Drawing.Point(234, 622);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            this.layoutControlItem25.TrimClientAreaToControl = false;
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.Control = this.ckeSH;
            this.layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem28.Location = new System.Drawing.Point(368, 622);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(58, 23);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(58, 23);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "交易所：";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            this.layoutControlItem28.TrimClientAreaToControl = false;
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Control = this.ckeSZ;
            this.layoutControlItem29.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem29.Location = new System.Drawing.Point(426, 622);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(58, 23);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(58, 23);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            this.layoutControlItem29.TrimClientAreaToControl = false;
            //
            // layoutControlItem30
            //
            this.layoutControlItem30.Control = this.ckeBJ;
            this.layoutControlItem30.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem30.Location = new System.Drawing.Point(484, 622);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem30.TrimClientAreaToControl = false;
            //
            // emptySpaceItem7
            //
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(100, 622);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(44, 21);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(44, 21);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(44, 26);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem9
            //
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(284, 622);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(40, 21);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(40, 21);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(40, 26);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem31
            //
            this.layoutControlItem31.Control = this.labelControl6;
            this.layoutControlItem31.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem31.Location = new System.Drawing.Point(144, 622);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(32, 26);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem31.TrimClientAreaToControl = false;
            //
            // layoutControlItem32
            //
            this.layoutControlItem32.Control = this.labelControl7;
            this.layoutControlItem32.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem32.Location = new System.Drawing.Point(324, 622);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            this.layoutControlItem32.TrimClientAreaToControl = false;
            //
            // layoutControlItem41
            //
            this.layoutControlItem41.Control = this.GrpChild;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(905, 312);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            //
            // lci_BtnRshStatus
            //
            this.lci_BtnRshStatus.Control = this.btn_RefshStatus;
            this.lci_BtnRshStatus.Location = new System.Drawing.Point(831, 622);
            this.lci_BtnRshStatus.Name = "lci_BtnRshStatus";
            this.lci_BtnRshStatus.Size = new System.Drawing.Size(74, 26);
            this.lci_BtnRshStatus.TextSize = new System.Drawing.Size(0, 0);
            this.lci_BtnRshStatus.TextVisible = false;
            this.lci_BtnRshStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // tabNavigationPage2
            //
            this.tabNavigationPage2.Caption = "执行结果";
            this.tabNavigationPage2.Controls.Add(this.dataLayoutControl1);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(925, 659);
            //
            // dataLayoutControl1
            //
            this.dataLayoutControl1.Controls.Add(this.tradeDisplayCtrl);
            this.dataLayoutControl1.Controls.Add(this.gridLiveOrder);
            this.dataLayoutControl1.Controls.Add(this.btn_CancleAll);
            this.dataLayoutControl1.Controls.Add(this.btn_TradeAll);
        }
    }
}
