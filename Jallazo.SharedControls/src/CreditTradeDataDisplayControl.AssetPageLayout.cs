/*
 * Builds part of this control's designer layout: fund summary labels with a grid, a trade summary
 * page with merge options and refresh, and hidden basket pages.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.SharedControls
{
    public partial class CreditTradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Reads the info-icon SVG images from the control's resources; the 500-series label group
        /// is set never to show.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreditTradeDataDisplayControl));
            // 
            // layoutControlItem413
            // 
            this.layoutControlItem413.Location = new Point(612, 0);
            this.layoutControlItem413.Name = "layoutControlItem413";
            this.layoutControlItem413.Size = new Size(20, 23);
            this.layoutControlItem413.TextSize = new Size(0, 0);
            this.layoutControlItem413.TextVisible = false;
            // 
            // layoutControlGroup500
            // 
            this.layoutControlGroup500.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlGroup500.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup500.CustomizationFormText = "layoutControlGroup500";
            this.layoutControlGroup500.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem501,
                this.layoutControlItem502,
                this.layoutControlItem503,
                this.layoutControlItem504,
                this.layoutControlItem505,
                this.layoutControlItem506,
                this.layoutControlItem507,
                this.layoutControlItem508,
                this.layoutControlItem509,
                this.layoutControlItem510,
                this.layoutControlItem511,
                this.layoutControlItem512,
                this.layoutControlItem513});
            this.layoutControlGroup500.Location = new Point(0, 4);
            this.layoutControlGroup500.Name = "layoutControlGroup500";
            this.layoutControlGroup500.Size = new Size(636, 135);
            this.layoutControlGroup500.GroupBordersVisible = false;
            this.layoutControlGroup500.Visibility = LayoutVisibility.Never;
            this.layoutControlGroup500.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem501
            // 
            this.layoutControlItem501.Control = this.labelControl501;
            this.layoutControlItem501.CustomizationFormText = "总资产";
            this.layoutControlItem501.Location = new Point(0, 0);
            this.layoutControlItem501.Name = "layoutControlItem501";
            this.layoutControlItem501.Size = new Size(207, 23);
            this.layoutControlItem501.Text = "总资产";
            this.layoutControlItem501.TextSize = new Size(60, 14);
            // 
            // layoutControlItem502
            // 
            this.layoutControlItem502.Control = this.labelControl502;
            this.layoutControlItem502.Location = new Point(207, 0);
            this.layoutControlItem502.MinSize = new Size(81, 18);
            this.layoutControlItem502.Name = "layoutControlItem502";
            this.layoutControlItem502.Size = new Size(228, 23);
            this.layoutControlItem502.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem502.Text = "净资产";
            this.layoutControlItem502.TextSize = new Size(60, 14);
            // 
            // layoutControlItem503
            // 
            this.layoutControlItem503.Control = this.labelControl503;
            this.layoutControlItem503.Location = new Point(435, 0);
            this.layoutControlItem503.Name = "layoutControlItem503";
            this.layoutControlItem503.Size = new Size(177, 23);
            this.layoutControlItem503.Text = "两融额度";
            this.layoutControlItem503.TextSize = new Size(60, 14);
            // 
            // layoutControlItem504
            // 
            this.layoutControlItem504.Control = this.labelControl504;
            this.layoutControlItem504.CustomizationFormText = "当日盈亏";
            this.layoutControlItem504.Location = new Point(0, 23);
            this.layoutControlItem504.Name = "layoutControlItem504";
            this.layoutControlItem504.Size = new Size(207, 23);
            this.layoutControlItem504.Text = "当日盈亏";
            this.layoutControlItem504.TextSize = new Size(60, 14);
            // 
            // layoutControlItem505
            // 
            this.layoutControlItem505.Control = this.labelControl505;
            this.layoutControlItem505.CustomizationFormText = "总市值";
            this.layoutControlItem505.Location = new Point(207, 23);
            this.layoutControlItem505.Name = "layoutControlItem505";
            this.layoutControlItem505.Size = new Size(228, 23);
            this.layoutControlItem505.Text = "总市值";
            this.layoutControlItem505.TextSize = new Size(60, 14);
            // 
            // layoutControlItem506
            // 
            this.layoutControlItem506.Control = this.labelControl506;
            this.layoutControlItem506.CustomizationFormText = "仓位";
            this.layoutControlItem506.Location = new Point(435, 23);
            this.layoutControlItem506.Name = "layoutControlItem506";
            this.layoutControlItem506.Size = new Size(177, 23);
            this.layoutControlItem506.Text = "仓位";
            this.layoutControlItem506.TextSize = new Size(60, 14);
            // 
            // layoutControlItem507
            // 
            this.layoutControlItem507.Control = this.labelControl507;
            this.layoutControlItem507.CustomizationFormText = "可用资金";
            this.layoutControlItem507.Location = new Point(0, 46);
            this.layoutControlItem507.Name = "layoutControlItem507";
            this.layoutControlItem507.Size = new Size(207, 23);
            this.layoutControlItem507.Text = "可用资金";
            this.layoutControlItem507.TextSize = new Size(60, 14);
            // 
            // layoutControlItem508
            // 
            this.layoutControlItem508.Control = this.labelControl508;
            this.layoutControlItem508.CustomizationFormText = "可用保证金";
            this.layoutControlItem508.Location = new Point(207, 46);
            this.layoutControlItem508.Name = "layoutControlItem508";
            this.layoutControlItem508.Size = new Size(228, 23);
            this.layoutControlItem508.Text = "可用保证金";
            this.layoutControlItem508.TextSize = new Size(60, 14);
            // 
            // layoutControlItem509
            // 
            this.layoutControlItem509.Control = this.labelControl509;
            this.layoutControlItem509.CustomizationFormText = "冻结资金";
            this.layoutControlItem509.Location = new Point(435, 46);
            this.layoutControlItem509.Name = "layoutControlItem509";
            this.layoutControlItem509.Size = new Size(177, 23);
            this.layoutControlItem509.Text = "冻结资金";
            this.layoutControlItem509.TextSize = new Size(60, 14);
            // 
            // layoutControlItem510
            // 
            this.layoutControlItem510.Control = this.labelControl510;
            this.layoutControlItem510.CustomizationFormText = "可取资金";
            this.layoutControlItem510.Location = new Point(0, 69);
            this.layoutControlItem510.Name = "layoutControlItem510";
            this.layoutControlItem510.Size = new Size(207, 23);
            this.layoutControlItem510.Text = "可取资金";
            this.layoutControlItem510.TextSize = new Size(60, 14);
            // 
            // layoutControlItem511
            // 
            this.layoutControlItem511.Control = this.labelControl511;
            this.layoutControlItem511.CustomizationFormText = "融资负债";
            this.layoutControlItem511.Location = new Point(207, 69);
            this.layoutControlItem511.Name = "layoutControlItem511";
            this.layoutControlItem511.Size = new Size(228, 23);
            this.layoutControlItem511.Text = "融资负债";
            this.layoutControlItem511.TextSize = new Size(60, 14);
            // 
            // layoutControlItem512
            // 
            this.layoutControlItem512.Control = this.labelControl512;
            this.layoutControlItem512.CustomizationFormText = "融券负债";
            this.layoutControlItem512.Location = new Point(435, 69);
            this.layoutControlItem512.Name = "layoutControlItem512";
            this.layoutControlItem512.Size = new Size(177, 23);
            this.layoutControlItem512.Text = "融券负债";
            this.layoutControlItem512.TextSize = new Size(60, 14);
            // 
            // layoutControlItem513
            // 
            this.layoutControlItem513.Control = this.lcHideAsset513;
            this.layoutControlItem513.Location = new Point(592, 0);
            this.layoutControlItem513.Name = "layoutControlItem513";
            this.layoutControlItem513.Size = new Size(20, 23);
            this.layoutControlItem513.TextSize = new Size(0, 0);
            this.layoutControlItem513.TextVisible = false;
            // 
            // tnp_asset
            // 
            this.tnp_asset.Caption = "资金";
            this.tnp_asset.Controls.Add(this.layoutControl2);
            this.tnp_asset.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tnp_asset.Name = "tnp_asset";
            this.tnp_asset.Size = new Size(646, 292);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.ct_lc_asset1);
            this.layoutControl2.Controls.Add(this.gridControlAsset);
            this.layoutControl2.Controls.Add(this.ct_lc_asset2);
            this.layoutControl2.Controls.Add(this.ct_lc_asset3);
            this.layoutControl2.Controls.Add(this.ct_lc_asset4);
            this.layoutControl2.Controls.Add(this.ct_lc_asset5);
            this.layoutControl2.Controls.Add(this.ct_lc_asset6);
            this.layoutControl2.Controls.Add(this.ct_lc_asset7);
            this.layoutControl2.Controls.Add(this.ct_lc_asset8);
            this.layoutControl2.Controls.Add(this.ct_lc_asset9);
            this.layoutControl2.Controls.Add(this.ct_lc_asset10);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new Size(646, 292);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ct_lc_asset1
            // 
            this.ct_lc_asset1.Appearance.Font = new Font("Tahoma", 12F);
            this.ct_lc_asset1.Appearance.Options.UseFont = true;
            this.ct_lc_asset1.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset1.Location = new Point(67, 4);
            this.ct_lc_asset1.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset1.Name = "ct_lc_asset1";
            this.ct_lc_asset1.Size = new Size(575, 19);
            this.ct_lc_asset1.StyleController = this.layoutControl2;
            this.ct_lc_asset1.TabIndex = 5;
            this.ct_lc_asset1.Text = "0.00";
            // 
            // gridControlAsset
            // 
            this.gridControlAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridControlAsset.Location = new Point(4, 96);
            this.gridControlAsset.MainView = this.gridViewAsset;
            this.gridControlAsset.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridControlAsset.Name = "gridControlAsset";
            this.gridControlAsset.Size = new Size(638, 192);
            this.gridControlAsset.TabIndex = 2;
            this.gridControlAsset.ViewCollection.AddRange(new BaseView[] {
                this.gridViewAsset});
            // 
            // gridViewAsset
            // 
            this.gridViewAsset.DetailHeight = 291;
            this.gridViewAsset.FixedLineWidth = 1;
            this.gridViewAsset.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewAsset.GridControl = this.gridControlAsset;
            this.gridViewAsset.Name = "gridViewAsset";
            this.gridViewAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAsset.OptionsSelection.MultiSelect = true;
            this.gridViewAsset.OptionsView.ShowFooter = true;
            this.gridViewAsset.OptionsView.ShowGroupPanel = false;
            // 
            // ct_lc_asset2
            // 
            this.ct_lc_asset2.Appearance.Font = new Font("Tahoma", 12F);
            this.ct_lc_asset2.Appearance.Options.UseFont = true;
            this.ct_lc_asset2.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset2.Location = new Point(281, 27);
            this.ct_lc_asset2.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset2.Name = "ct_lc_asset2";
            this.ct_lc_asset2.Size = new Size(147, 19);
            this.ct_lc_asset2.StyleController = this.layoutControl2;
            this.ct_lc_asset2.TabIndex = 5;
            this.ct_lc_asset2.Text = "0.00";
            // 
            // ct_lc_asset3
            // 
            this.ct_lc_asset3.Appearance.Font = new Font("Tahoma", 12F);
            this.ct_lc_asset3.Appearance.Options.UseFont = true;
            this.ct_lc_asset3.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset3.Location = new Point(67, 27);
            this.ct_lc_asset3.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset3.Name = "ct_lc_asset3";
            this.ct_lc_asset3.Size = new Size(147, 19);
            this.ct_lc_asset3.StyleController = this.layoutControl2;
            this.ct_lc_asset3.TabIndex = 5;
            this.ct_lc_asset3.Text = "0.00";
            // 
            // ct_lc_asset4
            // 
            this.ct_lc_asset4.Appearance.Font = new Font("Tahoma", 12F);
            this.ct_lc_asset4.Appearance.Options.UseFont = true;
            this.ct_lc_asset4.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset4.Location = new Point(67, 50);
            this.ct_lc_asset4.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset4.Name = "ct_lc_asset4";
            this.ct_lc_asset4.Size = new Size(147, 19);
            this.ct_lc_asset4.StyleController = this.layoutControl2;
            this.ct_lc_asset4.TabIndex = 5;
            this.ct_lc_asset4.Text = "0.00";
            // 
            // ct_lc_asset5
            // 
            this.ct_lc_asset5.Appearance.Font = new Font("Tahoma", 12F);
            this.ct_lc_asset5.Appearance.Options.UseFont = true;
            this.ct_lc_asset5.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset5.Location = new Point(281, 50);
            this.ct_lc_asset5.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset5.Name = "ct_lc_asset5";
            this.ct_lc_asset5.Size = new Size(147, 19);
            this.ct_lc_asset5.StyleController = this.layoutControl2;
            this.ct_lc_asset5.TabIndex = 5;
            this.ct_lc_asset5.Text = "0.00";
            // 
            // ct_lc_asset6
            // 
            this.ct_lc_asset6.Appearance.Font = new Font("Tahoma", 12F);
            this.ct_lc_asset6.Appearance.Options.UseFont = true;
            this.ct_lc_asset6.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset6.Location = new Point(495, 50);
            this.ct_lc_asset6.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset6.Name = "ct_lc_asset6";
            this.ct_lc_asset6.Size = new Size(147, 19);
            this.ct_lc_asset6.StyleController = this.layoutControl2;
            this.ct_lc_asset6.TabIndex = 5;
            this.ct_lc_asset6.Text = "0.00";
            // 
            // ct_lc_asset7
            // 
            this.ct_lc_asset7.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            this.ct_lc_asset7.Appearance.ForeColor = Color.Gold;
            this.ct_lc_asset7.Appearance.Options.UseFont = true;
            this.ct_lc_asset7.Appearance.Options.UseForeColor = true;
            this.ct_lc_asset7.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset7.Cursor = Cursors.Hand;
            this.ct_lc_asset7.Location = new Point(67, 73);
            this.ct_lc_asset7.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset7.Name = "ct_lc_asset7";
            this.ct_lc_asset7.Size = new Size(147, 19);
            this.ct_lc_asset7.StyleController = this.layoutControl2;
            this.ct_lc_asset7.TabIndex = 5;
            this.ct_lc_asset7.Text = "0.00";
            this.ct_lc_asset7.ToolTip = "银证转账";
            // 
            // ct_lc_asset8
            // 
            this.ct_lc_asset8.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            this.ct_lc_asset8.Appearance.ForeColor = Color.Gold;
            this.ct_lc_asset8.Appearance.Options.UseFont = true;
            this.ct_lc_asset8.Appearance.Options.UseForeColor = true;
            this.ct_lc_asset8.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset8.Cursor = Cursors.Hand;
            this.ct_lc_asset8.Location = new Point(281, 73);
            this.ct_lc_asset8.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset8.Name = "ct_lc_asset8";
            this.ct_lc_asset8.Size = new Size(147, 19);
            this.ct_lc_asset8.StyleController = this.layoutControl2;
            this.ct_lc_asset8.TabIndex = 5;
            this.ct_lc_asset8.Text = "0.00";
            this.ct_lc_asset8.ToolTip = "还款";
            // 
            // ct_lc_asset9
            // 
            this.ct_lc_asset9.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            this.ct_lc_asset9.Appearance.ForeColor = Color.Gold;
            this.ct_lc_asset9.Appearance.Options.UseFont = true;
            this.ct_lc_asset9.Appearance.Options.UseForeColor = true;
            this.ct_lc_asset9.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset9.Cursor = Cursors.Hand;
            this.ct_lc_asset9.Location = new Point(495, 73);
            this.ct_lc_asset9.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset9.Name = "ct_lc_asset9";
            this.ct_lc_asset9.Size = new Size(147, 19);
            this.ct_lc_asset9.StyleController = this.layoutControl2;
            this.ct_lc_asset9.TabIndex = 5;
            this.ct_lc_asset9.Text = "0.00";
            this.ct_lc_asset9.ToolTip = "还券";
            // 
            // ct_lc_asset10
            // 
            this.ct_lc_asset10.Appearance.Font = new Font("Tahoma", 12F);
            this.ct_lc_asset10.Appearance.Options.UseFont = true;
            this.ct_lc_asset10.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lc_asset10.Location = new Point(495, 27);
            this.ct_lc_asset10.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lc_asset10.Name = "ct_lc_asset10";
            this.ct_lc_asset10.Size = new Size(147, 19);
            this.ct_lc_asset10.StyleController = this.layoutControl2;
            this.ct_lc_asset10.TabIndex = 5;
            this.ct_lc_asset10.Text = "0.00";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.layoutControlItem9,
                this.layoutControlItem10,
                this.layoutControlItem5,
                this.layoutControlItem8,
                this.layoutControlItem11,
                this.layoutControlItem4,
                this.layoutControlItem18});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new Size(646, 292);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlAsset;
            this.layoutControlItem2.Location = new Point(0, 92);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(642, 196);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem3.Control = this.ct_lc_asset1;
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(642, 23);
            this.layoutControlItem3.Text = "总资产";
            this.layoutControlItem3.TextSize = new Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem6.Control = this.ct_lc_asset4;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem6.Location = new Point(0, 46);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(214, 23);
            this.layoutControlItem6.Text = "可用资金";
            this.layoutControlItem6.TextSize = new Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.ct_lc_asset5;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem7.Location = new Point(214, 46);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(214, 23);
            this.layoutControlItem7.Text = "可用保证金";
            this.layoutControlItem7.TextSize = new Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem9.Control = this.ct_lc_asset7;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem9.Location = new Point(0, 69);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(214, 23);
            this.layoutControlItem9.Text = "可取资金";
            this.layoutControlItem9.TextSize = new Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.ct_lc_asset8;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem10.Location = new Point(214, 69);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(214, 23);
            this.layoutControlItem10.Text = "融资负债";
            this.layoutControlItem10.TextSize = new Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem5.Control = this.ct_lc_asset3;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem5.Location = new Point(0, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(214, 23);
            this.layoutControlItem5.Text = "当日盈亏";
            this.layoutControlItem5.TextSize = new Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.ct_lc_asset6;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem8.Location = new Point(428, 46);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(214, 23);
            this.layoutControlItem8.Text = "冻结资金";
            this.layoutControlItem8.TextSize = new Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.ct_lc_asset9;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem11.Location = new Point(428, 69);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(214, 23);
            this.layoutControlItem11.Text = "融券负债";
            this.layoutControlItem11.TextSize = new Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem4.Control = this.ct_lc_asset2;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem4.Location = new Point(214, 23);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(214, 23);
            this.layoutControlItem4.Text = "总市值";
            this.layoutControlItem4.TextSize = new Size(60, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlItem18.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem18.Control = this.ct_lc_asset10;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem18.Location = new Point(428, 23);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new Size(214, 23);
            this.layoutControlItem18.Text = "仓位";
            this.layoutControlItem18.TextSize = new Size(60, 14);
            // 
            // tnp_userdiy
            // 
            this.tnp_userdiy.Caption = "tnp_userdiy";
            this.tnp_userdiy.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_userdiy.Name = "tnp_userdiy";
            this.tnp_userdiy.PageVisible = false;
            this.tnp_userdiy.Size = new Size(646, 292);
            // 
            // tnp_TradePoll
            // 
            this.tnp_TradePoll.Caption = "成交汇总";
            this.tnp_TradePoll.Controls.Add(this.layoutControl5);
            this.tnp_TradePoll.Name = "tnp_TradePoll";
            this.tnp_TradePoll.Size = new Size(646, 292);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.labelControl11);
            this.layoutControl5.Controls.Add(this.btn_Refsh);
            this.layoutControl5.Controls.Add(this.ckeMergeSell);
            this.layoutControl5.Controls.Add(this.ckeMergeBuy);
            this.layoutControl5.Controls.Add(this.gridCreditTradePool);
            this.layoutControl5.Dock = DockStyle.Fill;
            this.layoutControl5.Location = new Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new Size(646, 292);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelControl11.Appearance.ForeColor = Color.Gold;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Cursor = Cursors.Arrow;
            this.labelControl11.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl11.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl11.ImageOptions.SvgImage");
            this.labelControl11.ImageOptions.SvgImageSize = new Size(16, 16);
            this.labelControl11.Location = new Point(266, 258);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(21, 20);
            this.labelControl11.StyleController = this.layoutControl5;
            this.labelControl11.TabIndex = 11;
            this.labelControl11.ToolTip = "统计成交分页的成交";
            // 
            // btn_Refsh
            // 
            this.btn_Refsh.Location = new Point(584, 258);
            this.btn_Refsh.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Refsh.MaximumSize = new Size(50, 22);
            this.btn_Refsh.MinimumSize = new Size(50, 22);
            this.btn_Refsh.Name = "btn_Refsh";
            this.btn_Refsh.Size = new Size(50, 22);
            this.btn_Refsh.StyleController = this.layoutControl5;
            this.btn_Refsh.TabIndex = 10;
            this.btn_Refsh.Text = "刷新";
            // 
            // ckeMergeSell
            // 
            this.ckeMergeSell.EditValue = true;
            this.ckeMergeSell.Location = new Point(12, 258);
            this.ckeMergeSell.Margin = new System.Windows.Forms.Padding(2);
            this.ckeMergeSell.Name = "ckeMergeSell";
            this.ckeMergeSell.Properties.Caption = "合并卖出/融资卖出";
            this.ckeMergeSell.Size = new Size(123, 19);
            this.ckeMergeSell.StyleController = this.layoutControl5;
            this.ckeMergeSell.TabIndex = 9;
            // 
            // ckeMergeBuy
            // 
            this.ckeMergeBuy.EditValue = true;
            this.ckeMergeBuy.Location = new Point(139, 258);
            this.ckeMergeBuy.Margin = new System.Windows.Forms.Padding(2);
            this.ckeMergeBuy.Name = "ckeMergeBuy";
            this.ckeMergeBuy.Properties.Caption = "合并买入/融资买入";
            this.ckeMergeBuy.Size = new Size(123, 19);
            this.ckeMergeBuy.StyleController = this.layoutControl5;
            this.ckeMergeBuy.TabIndex = 8;
            // 
            // gridCreditTradePool
            // 
            this.gridCreditTradePool.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridCreditTradePool.Location = new Point(12, 12);
            this.gridCreditTradePool.MainView = this.gridViewCreditTradePool;
            this.gridCreditTradePool.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridCreditTradePool.Name = "gridCreditTradePool";
            this.gridCreditTradePool.Size = new Size(622, 242);
            this.gridCreditTradePool.TabIndex = 4;
            this.gridCreditTradePool.ViewCollection.AddRange(new BaseView[] {
                this.gridViewCreditTradePool});
            // 
            // gridViewCreditTradePool
            // 
            this.gridViewCreditTradePool.DetailHeight = 291;
            this.gridViewCreditTradePool.FixedLineWidth = 1;
            this.gridViewCreditTradePool.GridControl = this.gridCreditTradePool;
            this.gridViewCreditTradePool.Name = "gridViewCreditTradePool";
            this.gridViewCreditTradePool.OptionsBehavior.Editable = false;
            this.gridViewCreditTradePool.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditTradePool.OptionsView.ShowGroupPanel = false;
            this.gridViewCreditTradePool.OptionsView.ShowIndicator = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem14,
                this.layoutControlItem15,
                this.layoutControlItem16,
                this.layoutControlItem17,
                this.emptySpaceItem1,
                this.layoutControlItem22});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(646, 292);
            this.layoutControlGroup4.TextVisible = false;
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.gridCreditTradePool;
            this.layoutControlItem14.Location = new Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(626, 246);
            this.layoutControlItem14.TextSize = new Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btn_Refsh;
            this.layoutControlItem15.Location = new Point(572, 246);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(54, 26);
            this.layoutControlItem15.TextSize = new Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.ckeMergeSell;
            this.layoutControlItem16.Location = new Point(0, 246);
            this.layoutControlItem16.MaxSize = new Size(127, 23);
            this.layoutControlItem16.MinSize = new Size(127, 23);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(127, 26);
            this.layoutControlItem16.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ckeMergeBuy;
            this.layoutControlItem17.Location = new Point(127, 246);
            this.layoutControlItem17.MaxSize = new Size(127, 23);
            this.layoutControlItem17.MinSize = new Size(127, 23);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(127, 26);
            this.layoutControlItem17.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(279, 246);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(293, 26);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl11;
            this.layoutControlItem22.Location = new Point(254, 246);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(25, 26);
            this.layoutControlItem22.TextSize = new Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // tnp_BasketOrder
            // 
            this.tnp_BasketOrder.Caption = "委托";
            this.tnp_BasketOrder.Controls.Add(this.layoutControl6);
            this.tnp_BasketOrder.Name = "tnp_BasketOrder";
            this.tnp_BasketOrder.PageVisible = false;
            this.tnp_BasketOrder.Size = new Size(646, 292);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.labelControl12);
            this.layoutControl6.Controls.Add(this.multiLevelGridControl);
            this.layoutControl6.Dock = DockStyle.Fill;
            this.layoutControl6.Location = new Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new Size(646, 292);
            this.layoutControl6.TabIndex = 39;
            this.layoutControl6.Text = "layoutControl6";
            this.layoutControl6.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelControl12.Appearance.ForeColor = Color.Gold;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Cursor = Cursors.Arrow;
            this.labelControl12.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl12.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl12.ImageOptions.SvgImage");
            this.labelControl12.ImageOptions.SvgImageSize = new Size(16, 16);
            this.labelControl12.Location = new Point(12, 260);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(21, 20);
            this.labelControl12.StyleController = this.layoutControl6;
            this.labelControl12.TabIndex = 40;
            this.labelControl12.ToolTip = "只显示篮子交易相关委托";
            // 
            // multiLevelGridControl
            // 
            this.multiLevelGridControl.Location = new Point(12, 12);
            this.multiLevelGridControl.Margin = new System.Windows.Forms.Padding(5);
            this.multiLevelGridControl.Name = "multiLevelGridControl";
            this.multiLevelGridControl.Size = new Size(622, 244);
            this.multiLevelGridControl.TabIndex = 38;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem23,
                this.layoutControlItem24});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new Size(646, 292);
            this.layoutControlGroup5.TextVisible = false;
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.multiLevelGridControl;
            this.layoutControlItem23.Location = new Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new Size(626, 248);
            this.layoutControlItem23.TextSize = new Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl12;
            this.layoutControlItem24.Location = new Point(0, 248);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new Size(626, 24);
            this.layoutControlItem24.TextSize = new Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // tnp_BasketTrade
            // 
            this.tnp_BasketTrade.Caption = "成交";
            this.tnp_BasketTrade.Controls.Add(this.layoutControl7);
            this.tnp_BasketTrade.Name = "tnp_BasketTrade";
            this.tnp_BasketTrade.PageVisible = false;
            this.tnp_BasketTrade.Size = new Size(646, 292);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.labelControl13);
            this.layoutControl7.Controls.Add(this.multiLevelGridControl1);
            this.layoutControl7.Controls.Add(this.btnRsfFee);
            this.layoutControl7.Dock = DockStyle.Fill;
            this.layoutControl7.Location = new Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup6;
            this.layoutControl7.Size = new Size(646, 292);
            this.layoutControl7.TabIndex = 39;
            this.layoutControl7.Text = "layoutControl7";
            this.layoutControl7.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelControl13.Appearance.ForeColor = Color.Gold;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Cursor = Cursors.Arrow;
            this.labelControl13.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl13.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl13.ImageOptions.SvgImage");
            this.labelControl13.ImageOptions.SvgImageSize = new Size(16, 16);
            this.labelControl13.Location = new Point(12, 258);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(21, 20);
            this.labelControl13.StyleController = this.layoutControl7;
            this.labelControl13.TabIndex = 40;
            this.labelControl13.ToolTip = "只显示篮子交易相关成交";
            // 
            // multiLevelGridControl1
            // 
            this.multiLevelGridControl1.Location = new Point(12, 12);
            this.multiLevelGridControl1.Margin = new System.Windows.Forms.Padding(5);
            this.multiLevelGridControl1.Name = "multiLevelGridControl1";
            this.multiLevelGridControl1.Size = new Size(622, 242);
            this.multiLevelGridControl1.TabIndex = 38;
            // 
            // btnRsfFee
            // 
            this.btnRsfFee.Location = new Point(574, 258);
            this.btnRsfFee.Margin = new System.Windows.Forms.Padding(2);
            this.btnRsfFee.MaximumSize = new Size(60, 22);
            this.btnRsfFee.MinimumSize = new Size(60, 22);
            this.btnRsfFee.Name = "btnRsfFee";
            this.btnRsfFee.Size = new Size(60, 22);
            this.btnRsfFee.StyleController = this.layoutControl7;
            this.btnRsfFee.TabIndex = 41;
            this.btnRsfFee.Text = "费用刷新";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem26,
                this.layoutControlItem27,
                this.layoutControlItem28,
                this.emptySpaceItem5});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
        }
    }
}
