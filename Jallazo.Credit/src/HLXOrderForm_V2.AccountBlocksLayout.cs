/*
 * Sets up the account summary panel: it styles the value labels of blocks 400 and 500, then lays
 * out stacked groups of labelled items, hiding groups 200 to 400.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using Google.Protobuf;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        #region Partial Component Part 4

        /// <summary>
        /// Only assigns properties, so every control it references must already exist; the hide
        /// icons set up here share LcHideAsset_Click.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.labelControl404.TabIndex = 28;
            this.labelControl404.Text = "NA";
            this.labelControl405.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl405.Appearance.Options.UseFont = true;
            this.labelControl405.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl405.Location = new System.Drawing.Point(323, 66);
            this.labelControl405.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl405.Name = "labelControl405";
            this.labelControl405.Size = new System.Drawing.Size(193, 19);
            this.labelControl405.StyleController = this.layoutControl2;
            this.labelControl405.TabIndex = 29;
            this.labelControl405.Text = "NA";
            this.labelControl406.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl406.Appearance.Options.UseFont = true;
            this.labelControl406.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl406.Location = new System.Drawing.Point(583, 66);
            this.labelControl406.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl406.Name = "labelControl406";
            this.labelControl406.Size = new System.Drawing.Size(137, 19);
            this.labelControl406.StyleController = this.layoutControl2;
            this.labelControl406.TabIndex = 30;
            this.labelControl406.Text = "NA";
            this.labelControl407.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl407.Appearance.Options.UseFont = true;
            this.labelControl407.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl407.Location = new System.Drawing.Point(87, 89);
            this.labelControl407.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl407.Name = "labelControl407";
            this.labelControl407.Size = new System.Drawing.Size(169, 19);
            this.labelControl407.StyleController = this.layoutControl2;
            this.labelControl407.TabIndex = 31;
            this.labelControl407.Text = "NA";
            this.labelControl408.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl408.Appearance.Options.UseFont = true;
            this.labelControl408.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl408.Location = new System.Drawing.Point(323, 89);
            this.labelControl408.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl408.Name = "labelControl408";
            this.labelControl408.Size = new System.Drawing.Size(193, 19);
            this.labelControl408.StyleController = this.layoutControl2;
            this.labelControl408.TabIndex = 32;
            this.labelControl408.Text = "NA";
            this.labelControl409.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl409.Appearance.Options.UseFont = true;
            this.labelControl409.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl409.Location = new System.Drawing.Point(583, 89);
            this.labelControl409.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl409.Name = "labelControl409";
            this.labelControl409.Size = new System.Drawing.Size(137, 19);
            this.labelControl409.StyleController = this.layoutControl2;
            this.labelControl409.TabIndex = 33;
            this.labelControl409.Text = "NA";
            this.labelControl410.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl410.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl410.Appearance.Options.UseFont = true;
            this.labelControl410.Appearance.Options.UseForeColor = true;
            this.labelControl410.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl410.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl410.Location = new System.Drawing.Point(87, 112);
            this.labelControl410.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl410.Name = "labelControl410";
            this.labelControl410.Size = new System.Drawing.Size(169, 19);
            this.labelControl410.StyleController = this.layoutControl2;
            this.labelControl410.TabIndex = 34;
            this.labelControl410.Text = "NA";
            this.labelControl411.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl411.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl411.Appearance.Options.UseFont = true;
            this.labelControl411.Appearance.Options.UseForeColor = true;
            this.labelControl411.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl411.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl411.Location = new System.Drawing.Point(323, 112);
            this.labelControl411.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl411.Name = "labelControl411";
            this.labelControl411.Size = new System.Drawing.Size(193, 19);
            this.labelControl411.StyleController = this.layoutControl2;
            this.labelControl411.TabIndex = 35;
            this.labelControl411.Text = "NA";
            this.labelControl412.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl412.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl412.Appearance.Options.UseFont = true;
            this.labelControl412.Appearance.Options.UseForeColor = true;
            this.labelControl412.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl412.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl412.Location = new System.Drawing.Point(583, 112);
            this.labelControl412.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl412.Name = "labelControl412";
            this.labelControl412.Size = new System.Drawing.Size(137, 19);
            this.labelControl412.StyleController = this.layoutControl2;
            this.labelControl412.TabIndex = 36;
            this.labelControl412.Text = "NA";
            this.lcHideAsset413.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset413.ImageOptions.ImageIndex = 1;
            this.lcHideAsset413.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset413.Location = new System.Drawing.Point(704, 43);
            this.lcHideAsset413.Name = "lcHideAsset413";
            this.lcHideAsset413.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset413.StyleController = this.layoutControl2;
            this.lcHideAsset413.TabIndex = 40;
            this.lcHideAsset413.Click += new System.EventHandler(this.LcHideAsset_Click);
            this.labelControl501.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl501.Appearance.Options.UseFont = true;
            this.labelControl501.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl501.Location = new System.Drawing.Point(87, 43);
            this.labelControl501.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl501.Name = "labelControl501";
            this.labelControl501.Size = new System.Drawing.Size(613, 19);
            this.labelControl501.StyleController = this.layoutControl2;
            this.labelControl501.TabIndex = 27;
            this.labelControl501.Text = "NA";
            this.labelControl502.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl502.Appearance.Options.UseFont = true;
            this.labelControl502.Location = new System.Drawing.Point(341, 34);
            this.labelControl502.Name = "labelControl502";
            this.labelControl502.Size = new System.Drawing.Size(222, 19);
            this.labelControl502.StyleController = this.layoutControl2;
            this.labelControl502.TabIndex = 37;
            this.labelControl502.Text = "NA";
            this.labelControl503.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl503.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl503.Appearance.Options.UseFont = true;
            this.labelControl503.Appearance.Options.UseForeColor = true;
            this.labelControl503.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl503.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl503.Location = new System.Drawing.Point(630, 103);
            this.labelControl503.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl503.Name = "labelControl503";
            this.labelControl503.Size = new System.Drawing.Size(159, 19);
            this.labelControl503.StyleController = this.layoutControl2;
            this.labelControl503.TabIndex = 102;
            this.labelControl503.Text = "NA";
            this.labelControl503.Click += new System.EventHandler(this.LcSXED_Click);
            this.labelControl504.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl504.Appearance.Options.UseFont = true;
            this.labelControl504.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl504.Location = new System.Drawing.Point(87, 66);
            this.labelControl504.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl504.Name = "labelControl504";
            this.labelControl504.Size = new System.Drawing.Size(169, 19);
            this.labelControl504.StyleController = this.layoutControl2;
            this.labelControl504.TabIndex = 28;
            this.labelControl504.Text = "NA";
            this.labelControl505.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl505.Appearance.Options.UseFont = true;
            this.labelControl505.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl505.Location = new System.Drawing.Point(323, 66);
            this.labelControl505.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl505.Name = "labelControl505";
            this.labelControl505.Size = new System.Drawing.Size(193, 19);
            this.labelControl505.StyleController = this.layoutControl2;
            this.labelControl505.TabIndex = 29;
            this.labelControl505.Text = "NA";
            this.labelControl506.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl506.Appearance.Options.UseFont = true;
            this.labelControl506.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl506.Location = new System.Drawing.Point(583, 66);
            this.labelControl506.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl506.Name = "labelControl506";
            this.labelControl506.Size = new System.Drawing.Size(137, 19);
            this.labelControl506.StyleController = this.layoutControl2;
            this.labelControl506.TabIndex = 30;
            this.labelControl506.Text = "NA";
            this.labelControl507.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl507.Appearance.Options.UseFont = true;
            this.labelControl507.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl507.Location = new System.Drawing.Point(87, 89);
            this.labelControl507.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl507.Name = "labelControl507";
            this.labelControl507.Size = new System.Drawing.Size(169, 19);
            this.labelControl507.StyleController = this.layoutControl2;
            this.labelControl507.TabIndex = 31;
            this.labelControl507.Text = "NA";
            this.labelControl508.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl508.Appearance.Options.UseFont = true;
            this.labelControl508.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl508.Location = new System.Drawing.Point(323, 89);
            this.labelControl508.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl508.Name = "labelControl508";
            this.labelControl508.Size = new System.Drawing.Size(193, 19);
            this.labelControl508.StyleController = this.layoutControl2;
            this.labelControl508.TabIndex = 32;
            this.labelControl508.Text = "NA";
            this.labelControl509.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl509.Appearance.Options.UseFont = true;
            this.labelControl509.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl509.Location = new System.Drawing.Point(583, 89);
            this.labelControl509.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl509.Name = "labelControl509";
            this.labelControl509.Size = new System.Drawing.Size(137, 19);
            this.labelControl509.StyleController = this.layoutControl2;
            this.labelControl509.TabIndex = 33;
            this.labelControl509.Text = "NA";
            this.labelControl510.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl510.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl510.Appearance.Options.UseFont = true;
            this.labelControl510.Appearance.Options.UseForeColor = true;
            this.labelControl510.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl510.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl510.Location = new System.Drawing.Point(87, 112);
            this.labelControl510.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl510.Name = "labelControl510";
            this.labelControl510.Size = new System.Drawing.Size(169, 19);
            this.labelControl510.StyleController = this.layoutControl2;
            this.labelControl510.TabIndex = 34;
            this.labelControl510.Text = "NA";
            this.labelControl511.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl511.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl511.Appearance.Options.UseFont = true;
            this.labelControl511.Appearance.Options.UseForeColor = true;
            this.labelControl511.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl511.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl511.Location = new System.Drawing.Point(323, 112);
            this.labelControl511.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl511.Name = "labelControl511";
            this.labelControl511.Size = new System.Drawing.Size(193, 19);
            this.labelControl511.StyleController = this.layoutControl2;
            this.labelControl511.TabIndex = 35;
            this.labelControl511.Text = "NA";
            this.labelControl512.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl512.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl512.Appearance.Options.UseFont = true;
            this.labelControl512.Appearance.Options.UseForeColor = true;
            this.labelControl512.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl512.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl512.Location = new System.Drawing.Point(583, 112);
            this.labelControl512.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl512.Name = "labelControl512";
            this.labelControl512.Size = new System.Drawing.Size(137, 19);
            this.labelControl512.StyleController = this.layoutControl2;
            this.labelControl512.TabIndex = 36;
            this.labelControl512.Text = "NA";
            this.lcHideAsset513.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset513.ImageOptions.ImageIndex = 1;
            this.lcHideAsset513.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset513.Location = new System.Drawing.Point(704, 43);
            this.lcHideAsset513.Name = "lcHideAsset513";
            this.lcHideAsset513.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset513.StyleController = this.layoutControl2;
            this.lcHideAsset513.TabIndex = 40;
            this.lcHideAsset513.Click += new System.EventHandler(this.LcHideAsset_Click);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlGroup100,
            this.layoutControlGroup200,
            this.layoutControlGroup300,
            this.layoutControlGroup400,
            this.layoutControlGroup500,
            this.lciLimitUpSell,
            this.lciLimitDownBuy,
            this.emptySpaceItem5,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(744, 344);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem11.Control = this.gridPosition;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(724, 163);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlGroup100.CustomizationFormText = "资金";
            this.layoutControlGroup100.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem101,
            this.layoutControlItem102,
            this.layoutControlItem103,
            this.layoutControlItem104,
            this.layoutControlItem105,
            this.layoutControlItem106,
            this.layoutControlItem107,
            this.layoutControlItem108,
            this.layoutControlItem109,
            this.layoutControlItem110,
            this.layoutControlItem111,
            this.layoutControlItem112,
            this.layoutControlItem113});
            this.layoutControlGroup100.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup100.Name = "layoutControlGroup100";
            this.layoutControlGroup100.Size = new System.Drawing.Size(724, 135);
            this.layoutControlGroup100.GroupBordersVisible = false;
            this.layoutControlItem101.Control = this.labelControl101;
            this.layoutControlItem101.CustomizationFormText = "总资产";
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem101.Text = "总资产";
            this.layoutControlItem101.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem102.Control = this.labelControl102;
            this.layoutControlItem102.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem102.MinSize = new System.Drawing.Size(81, 18);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem102.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem102.Text = "净资产";
            this.layoutControlItem102.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem103.Control = this.labelControl103;
            this.layoutControlItem103.Location = new System.Drawing.Point(496, 0);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem103.Text = "两融额度";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem104.Control = this.labelControl104;
            this.layoutControlItem104.CustomizationFormText = "当日盈亏";
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem104.Text = "当日盈亏";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem105.Control = this.labelControl105;
            this.layoutControlItem105.CustomizationFormText = "总市值";
            this.layoutControlItem105.Location = new System.Drawing.Point(236, 23);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem105.Text = "总市值";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem106.Control = this.labelControl106;
            this.layoutControlItem106.CustomizationFormText = "仓位";
            this.layoutControlItem106.Location = new System.Drawing.Point(496, 23);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem106.Text = "仓位";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem107.Control = this.labelControl107;
            this.layoutControlItem107.CustomizationFormText = "可用资金";
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem107.Text = "可用资金";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem108.Control = this.labelControl108;
            this.layoutControlItem108.CustomizationFormText = "可用保证金";
            this.layoutControlItem108.Location = new System.Drawing.Point(236, 46);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem108.Text = "可用保证金";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem109.Control = this.labelControl109;
            this.layoutControlItem109.CustomizationFormText = "冻结资金";
            this.layoutControlItem109.Location = new System.Drawing.Point(496, 46);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem109.Text = "冻结资金";
            this.layoutControlItem109.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem110.Control = this.labelControl110;
            this.layoutControlItem110.CustomizationFormText = "可取资金";
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem110.Text = "可取资金";
            this.layoutControlItem110.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem111.Control = this.labelControl111;
            this.layoutControlItem111.CustomizationFormText = "融资负债";
            this.layoutControlItem111.Location = new System.Drawing.Point(236, 69);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem111.Text = "融资负债";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem112.Control = this.labelControl112;
            this.layoutControlItem112.CustomizationFormText = "融券负债";
            this.layoutControlItem112.Location = new System.Drawing.Point(496, 69);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem112.Text = "融券负债";
            this.layoutControlItem112.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem113.Control = this.lcHideAsset113;
            this.layoutControlItem113.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            this.layoutControlGroup200.CustomizationFormText = "资金";
            this.layoutControlGroup200.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem201,
            this.layoutControlItem202,
            this.layoutControlItem203,
            this.layoutControlItem204,
            this.layoutControlItem205,
            this.layoutControlItem206,
            this.layoutControlItem207,
            this.layoutControlItem208,
            this.layoutControlItem209,
            this.layoutControlItem210,
            this.layoutControlItem211,
            this.layoutControlItem212,
            this.layoutControlItem213});
            this.layoutControlGroup200.Location = new System.Drawing.Point(0, 1);
            this.layoutControlGroup200.Name = "layoutControlGroup200";
            this.layoutControlGroup200.Size = new System.Drawing.Size(724, 135);
            this.layoutControlGroup200.GroupBordersVisible = false;
            this.layoutControlGroup200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup200.Padding = new DevExpress.XtraLayout.Utils.Padding((int)(0), (int)(0), (int)(0), (int)(0));
            this.layoutControlItem201.Control = this.labelControl201;
            this.layoutControlItem201.CustomizationFormText = "总资产";
            this.layoutControlItem201.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem201.Text = "总资产";
            this.layoutControlItem201.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem202.Control = this.labelControl202;
            this.layoutControlItem202.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem202.MinSize = new System.Drawing.Size(81, 18);
            this.layoutControlItem202.Name = "layoutControlItem202";
            this.layoutControlItem202.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem202.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem202.Text = "净资产";
            this.layoutControlItem202.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem203.Control = this.labelControl203;
            this.layoutControlItem203.Location = new System.Drawing.Point(496, 0);
            this.layoutControlItem203.Name = "layoutControlItem203";
            this.layoutControlItem203.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem203.Text = "两融额度";
            this.layoutControlItem203.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem204.Control = this.labelControl204;
            this.layoutControlItem204.CustomizationFormText = "当日盈亏";
            this.layoutControlItem204.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem204.Name = "layoutControlItem204";
            this.layoutControlItem204.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem204.Text = "当日盈亏";
            this.layoutControlItem204.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem205.Control = this.labelControl205;
            this.layoutControlItem205.CustomizationFormText = "总市值";
            this.layoutControlItem205.Location = new System.Drawing.Point(236, 23);
            this.layoutControlItem205.Name = "layoutControlItem205";
            this.layoutControlItem205.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem205.Text = "总市值";
            this.layoutControlItem205.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem206.Control = this.labelControl206;
            this.layoutControlItem206.CustomizationFormText = "仓位";
            this.layoutControlItem206.Location = new System.Drawing.Point(496, 23);
            this.layoutControlItem206.Name = "layoutControlItem206";
            this.layoutControlItem206.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem206.Text = "仓位";
            this.layoutControlItem206.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem207.Control = this.labelControl207;
            this.layoutControlItem207.CustomizationFormText = "可用资金";
            this.layoutControlItem207.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem207.Name = "layoutControlItem207";
            this.layoutControlItem207.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem207.Text = "可用资金";
            this.layoutControlItem207.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem208.Control = this.labelControl208;
            this.layoutControlItem208.CustomizationFormText = "可用保证金";
            this.layoutControlItem208.Location = new System.Drawing.Point(236, 46);
            this.layoutControlItem208.Name = "layoutControlItem208";
            this.layoutControlItem208.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem208.Text = "可用保证金";
            this.layoutControlItem208.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem209.Control = this.labelControl209;
            this.layoutControlItem209.CustomizationFormText = "冻结资金";
            this.layoutControlItem209.Location = new System.Drawing.Point(496, 46);
            this.layoutControlItem209.Name = "layoutControlItem209";
            this.layoutControlItem209.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem209.Text = "冻结资金";
            this.layoutControlItem209.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem210.Control = this.labelControl210;
            this.layoutControlItem210.CustomizationFormText = "可取资金";
            this.layoutControlItem210.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem210.Name = "layoutControlItem210";
            this.layoutControlItem210.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem210.Text = "可取资金";
            this.layoutControlItem210.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem211.Control = this.labelControl211;
            this.layoutControlItem211.CustomizationFormText = "融资负债";
            this.layoutControlItem211.Location = new System.Drawing.Point(236, 69);
            this.layoutControlItem211.Name = "layoutControlItem211";
            this.layoutControlItem211.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem211.Text = "融资负债";
            this.layoutControlItem211.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem212.Control = this.labelControl212;
            this.layoutControlItem212.CustomizationFormText = "融券负债";
            this.layoutControlItem212.Location = new System.Drawing.Point(496, 69);
            this.layoutControlItem212.Name = "layoutControlItem212";
            this.layoutControlItem212.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem212.Text = "融券负债";
            this.layoutControlItem212.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem213.Control = this.lcHideAsset213;
            this.layoutControlItem213.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem213.Name = "layoutControlItem213";
            this.layoutControlItem213.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem213.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem213.TextVisible = false;
            this.layoutControlGroup300.CustomizationFormText = "资金";
            this.layoutControlGroup300.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem301,
            this.layoutControlItem302,
            this.layoutControlItem303,
            this.layoutControlItem304,
            this.layoutControlItem305,
            this.layoutControlItem306,
            this.layoutControlItem307,
            this.layoutControlItem308,
            this.layoutControlItem309,
            this.layoutControlItem310,
            this.layoutControlItem311,
            this.layoutControlItem312,
            this.layoutControlItem313});
            this.layoutControlGroup300.Location = new System.Drawing.Point(0, 2);
            this.layoutControlGroup300.Name = "layoutControlGroup300";
            this.layoutControlGroup300.Size = new System.Drawing.Size(724, 135);
            this.layoutControlGroup300.GroupBordersVisible = false;
            this.layoutControlGroup300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup300.Padding = new DevExpress.XtraLayout.Utils.Padding((int)(0), (int)(0), (int)(0), (int)(0));
            this.layoutControlItem301.Control = this.labelControl301;
            this.layoutControlItem301.CustomizationFormText = "总资产";
            this.layoutControlItem301.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem301.Name = "layoutControlItem301";
            this.layoutControlItem301.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem301.Text = "总资产";
            this.layoutControlItem301.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem302.Control = this.labelControl302;
            this.layoutControlItem302.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem302.MinSize = new System.Drawing.Size(81, 18);
            this.layoutControlItem302.Name = "layoutControlItem302";
            this.layoutControlItem302.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem302.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem302.Text = "净资产";
            this.layoutControlItem302.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem303.Control = this.labelControl303;
            this.layoutControlItem303.Location = new System.Drawing.Point(496, 0);
            this.layoutControlItem303.Name = "layoutControlItem303";
            this.layoutControlItem303.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem303.Text = "两融额度";
            this.layoutControlItem303.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem304.Control = this.labelControl304;
            this.layoutControlItem304.CustomizationFormText = "当日盈亏";
            this.layoutControlItem304.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem304.Name = "layoutControlItem304";
            this.layoutControlItem304.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem304.Text = "当日盈亏";
            this.layoutControlItem304.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem305.Control = this.labelControl305;
            this.layoutControlItem305.CustomizationFormText = "总市值";
            this.layoutControlItem305.Location = new System.Drawing.Point(236, 23);
            this.layoutControlItem305.Name = "layoutControlItem305";
            this.layoutControlItem305.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem305.Text = "总市值";
            this.layoutControlItem305.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem306.Control = this.labelControl306;
            this.layoutControlItem306.CustomizationFormText = "仓位";
            this.layoutControlItem306.Location = new System.Drawing.Point(496, 23);
            this.layoutControlItem306.Name = "layoutControlItem306";
            this.layoutControlItem306.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem306.Text = "仓位";
            this.layoutControlItem306.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem307.Control = this.labelControl307;
            this.layoutControlItem307.CustomizationFormText = "可用资金";
            this.layoutControlItem307.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem307.Name = "layoutControlItem307";
            this.layoutControlItem307.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem307.Text = "可用资金";
            this.layoutControlItem307.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem308.Control = this.labelControl308;
            this.layoutControlItem308.CustomizationFormText = "可用保证金";
            this.layoutControlItem308.Location = new System.Drawing.Point(236, 46);
            this.layoutControlItem308.Name = "layoutControlItem308";
            this.layoutControlItem308.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem308.Text = "可用保证金";
            this.layoutControlItem308.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem309.Control = this.labelControl309;
            this.layoutControlItem309.CustomizationFormText = "冻结资金";
            this.layoutControlItem309.Location = new System.Drawing.Point(496, 46);
            this.layoutControlItem309.Name = "layoutControlItem309";
            this.layoutControlItem309.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem309.Text = "冻结资金";
            this.layoutControlItem309.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem310.Control = this.labelControl310;
            this.layoutControlItem310.CustomizationFormText = "可取资金";
            this.layoutControlItem310.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem310.Name = "layoutControlItem310";
            this.layoutControlItem310.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem310.Text = "可取资金";
            this.layoutControlItem310.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem311.Control = this.labelControl311;
            this.layoutControlItem311.CustomizationFormText = "融资负债";
            this.layoutControlItem311.Location = new System.Drawing.Point(236, 69);
            this.layoutControlItem311.Name = "layoutControlItem311";
            this.layoutControlItem311.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem311.Text = "融资负债";
            this.layoutControlItem311.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem312.Control = this.labelControl312;
            this.layoutControlItem312.CustomizationFormText = "融券负债";
            this.layoutControlItem312.Location = new System.Drawing.Point(496, 69);
            this.layoutControlItem312.Name = "layoutControlItem312";
            this.layoutControlItem312.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem312.Text = "融券负债";
            this.layoutControlItem312.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem313.Control = this.lcHideAsset313;
            this.layoutControlItem313.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem313.Name = "layoutControlItem313";
            this.layoutControlItem313.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem313.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem313.TextVisible = false;
            this.layoutControlGroup400.CustomizationFormText = "资金";
            this.layoutControlGroup400.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem401,
            this.layoutControlItem402,
            this.layoutControlItem403,
            this.layoutControlItem404,
            this.layoutControlItem405,
            this.layoutControlItem406,
            this.layoutControlItem407,
            this.layoutControlItem408,
            this.layoutControlItem409,
            this.layoutControlItem410,
            this.layoutControlItem411,
            this.layoutControlItem412,
            this.layoutControlItem413});
            this.layoutControlGroup400.Location = new System.Drawing.Point(0, 3);
            this.layoutControlGroup400.Name = "layoutControlGroup400";
            this.layoutControlGroup400.Size = new System.Drawing.Size(724, 135);
            this.layoutControlGroup400.GroupBordersVisible = false;
            this.layoutControlGroup400.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup400.Padding = new DevExpress.XtraLayout.Utils.Padding((int)(0), (int)(0), (int)(0), (int)(0));
            this.layoutControlItem401.Control = this.labelControl401;
            this.layoutControlItem401.CustomizationFormText = "总资产";
            this.layoutControlItem401.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem401.Name = "layoutControlItem401";
            this.layoutControlItem401.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem401.Text = "总资产";
            this.layoutControlItem401.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem402.Control = this.labelControl402;
            this.layoutControlItem402.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem402.MinSize = new System.Drawing.Size(81, 18);
            this.layoutControlItem402.Name = "layoutControlItem402";
            this.layoutControlItem402.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem402.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem402.Text = "净资产";
            this.layoutControlItem402.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem403.Control = this.labelControl403;
            this.layoutControlItem403.Location = new System.Drawing.Point(496, 0);
            this.layoutControlItem403.Name = "layoutControlItem403";
            this.layoutControlItem403.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem403.Text = "两融额度";
            this.layoutControlItem403.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem404.Control = this.labelControl404;
            this.layoutControlItem404.CustomizationFormText = "当日盈亏";
            this.layoutControlItem404.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem404.Name = "layoutControlItem404";
            this.layoutControlItem404.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem404.Text = "当日盈亏";
        }

        #endregion
    }
}
